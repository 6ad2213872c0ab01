/*
 * Defines two data-contract classes that carry the settings of one power unit and rows of a bid
 * pattern to and from a WCF service, and report changes to any bound UI. The
 * DataContractSerializer reads and writes each DataMember property through its getter and setter,
 * so deserializing also runs the setters and may raise PropertyChanged. Members that the service
 * sends but these types do not declare are kept in ExtensionData and written back on the next
 * send. Every setter compares, stores and then notifies, so a handler always sees the new value
 * and an unchanged assignment stays silent. The two classes share no state and need no call order.
 */
namespace Brivero.Planner.PBASServer {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="T_PowerUnitOptimizeSetting", Namespace="http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    public partial class T_PowerUnitOptimizeSetting : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds members received from the service that have no matching property in this class, so
        /// a read-modify-write round trip sends them back instead of dropping them. NonSerialized
        /// keeps it out of the field-based path opened by the Serializable attribute; a binary copy
        /// comes back with this field null and carries none of those extra members.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets a field-based binary stream that lacks this field still load, leaving
        /// the field at its default, which is null for this string. The data-contract path ignores
        /// this attribute: there, a member missing from the message means its setter is never
        /// called, and the field keeps its zero, false or null default.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AvailableHoursField;
        
        /// <summary>
        /// Declared as double, unlike the int price and margin fields next to it, so fractional
        /// amounts survive the round trip. If the member is absent, the field stays 0.0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double BlockBidPriceAddField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BlockBidPricePrognosisMarginField;
        
        /// <summary>
        /// Int fields like this one stay 0 when the service omits them, so on this side a sent 0
        /// cannot be told apart from a member that was not sent.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CustomMarginalPriceField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DefaultAvbPriceField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DefaultPriDownPriceField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DefaultPriDownProfitField;
        
        /// <summary>
        /// Nullable, so null differs from 0.0: a message that omits the member or sends it as nil
        /// leaves null, while the plain double fields fall back to 0.0 in the same case.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DefaultPriMWDownField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DefaultPriMWUpField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DefaultPriUpPriceField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DefaultPriUpProfitField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DefaultRegMWField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DefaultSpotBlokMWField;
        
        /// <summary>
        /// Plain bool fields like this one have only two states, and an omitted member reads as
        /// false.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DerateBlockSpotWhenPriOnField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IncludeAvailabilityBidField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IncludeBlockField;
        
        /// <summary>
        /// Nullable bool, unlike most flags here, so it has three states; an omitted or nil member
        /// leaves null rather than false.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IncludeIntradayDownField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IncludeIntradayUpField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IncludeManualRegBidField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IncludeManualRegBidDownField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IncludePrimaryRegBidField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IncludePrimaryRegBidDownField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IncludeSpotField;
        
        /// <summary>
        /// Null when no timestamp arrives. The setter compares through Nullable.Equals, so null
        /// replacing null raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastUpdateField;
        
        /// <summary>
        /// String fields such as this one and AvailableHours are the only ones whose setters
        /// compare by reference rather than by value.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastUpdateUserField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MarginalPriceSourceField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MaxNumberOfStartsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MinRestTimeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MinRuntimeField;
        
        /// <summary>
        /// PowerPlantID and PowerUnitID are plain ints with no link enforced between them here, and
        /// each stays 0 if the message omits it.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PowerPlantIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PowerUnitIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PreferPriHoursOnBlokSpotField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PriWithoutSpotField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double StartCostPerRunField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UseCustomMarginalPriceField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UseDefaultBlokSpotMWField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> UseDefaultPriMWField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UseDefaultPriPriceField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UseDefaultRegMWField;
        
        /// <summary>
        /// The serializer reaches this through the IExtensibleDataObject interface.
        /// Browsable(false) hides it from property grids, and unlike every other setter in the
        /// class it raises no PropertyChanged.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// The text is passed through as received; nothing in this class parses or checks its
        /// content.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AvailableHours {
            get {
                return this.AvailableHoursField;
            }
            set {
                // Compares references, not text. Assigning the same instance, or null over null,
                // does nothing. A separately built string with equal characters counts as a
                // change: if the field holds "x" and a new "x" made at runtime is assigned, the
                // field is replaced and PropertyChanged fires.
                if ((object.ReferenceEquals(this.AvailableHoursField, value) != true)) {
                    this.AvailableHoursField = value;
                    this.RaisePropertyChanged("AvailableHours");
                }
            }
        }
        
        /// <summary>
        /// Double setters like this one use double.Equals; the next comment gives the edge cases.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double BlockBidPriceAdd {
            get {
                return this.BlockBidPriceAddField;
            }
            set {
                // double.Equals treats NaN as equal to NaN, so assigning NaN twice stores it once
                // and raises the event once; == would report a change every time. It also treats
                // 0.0 and -0.0 as equal, so switching between them leaves the old sign stored and
                // stays silent.
                if ((this.BlockBidPriceAddField.Equals(value) != true)) {
                    this.BlockBidPriceAddField = value;
                    this.RaisePropertyChanged("BlockBidPriceAdd");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int BlockBidPricePrognosisMargin {
            get {
                return this.BlockBidPricePrognosisMarginField;
            }
            set {
                // Int equality is exact, so any different value, negative or zero included, is
                // stored and announced; no range is checked.
                if ((this.BlockBidPricePrognosisMarginField.Equals(value) != true)) {
                    this.BlockBidPricePrognosisMarginField = value;
                    this.RaisePropertyChanged("BlockBidPricePrognosisMargin");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CustomMarginalPrice {
            get {
                return this.CustomMarginalPriceField;
            }
            set {
                if ((this.CustomMarginalPriceField.Equals(value) != true)) {
                    this.CustomMarginalPriceField = value;
                    this.RaisePropertyChanged("CustomMarginalPrice");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DefaultAvbPrice {
            get {
                return this.DefaultAvbPriceField;
            }
            set {
                if ((this.DefaultAvbPriceField.Equals(value) != true)) {
                    this.DefaultAvbPriceField = value;
                    this.RaisePropertyChanged("DefaultAvbPrice");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DefaultPriDownPrice {
            get {
                return this.DefaultPriDownPriceField;
            }
            set {
                if ((this.DefaultPriDownPriceField.Equals(value) != true)) {
                    this.DefaultPriDownPriceField = value;
                    this.RaisePropertyChanged("DefaultPriDownPrice");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DefaultPriDownProfit {
            get {
                return this.DefaultPriDownProfitField;
            }
            set {
                if ((this.DefaultPriDownProfitField.Equals(value) != true)) {
                    this.DefaultPriDownProfitField = value;
                    this.RaisePropertyChanged("DefaultPriDownProfit");
                }
            }
        }
        
        /// <summary>
        /// The setter below compares two nullable doubles; the comment there gives the cases.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> DefaultPriMWDown {
            get {
                return this.DefaultPriMWDownField;
            }
            set {
                // Nullable Equals is true when both are null or both hold equal values. So null to
                // null and 1.5 to 1.5 are silent, while null to 0.0, or 0.0 to null, is a change
                // that stores the value and raises DefaultPriMWDown.
                if ((this.DefaultPriMWDownField.Equals(value) != true)) {
                    this.DefaultPriMWDownField = value;
                    this.RaisePropertyChanged("DefaultPriMWDown");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> DefaultPriMWUp {
            get {
                return this.DefaultPriMWUpField;
            }
            set {
                // Same nullable comparison as DefaultPriMWDown; the up and down values are stored
                // and announced on their own, with no check tying one to the other.
                if ((this.DefaultPriMWUpField.Equals(value) != true)) {
                    this.DefaultPriMWUpField = value;
                    this.RaisePropertyChanged("DefaultPriMWUp");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DefaultPriUpPrice {
            get {
                return this.DefaultPriUpPriceField;
            }
            set {
                if ((this.DefaultPriUpPriceField.Equals(value) != true)) {
                    this.DefaultPriUpPriceField = value;
                    this.RaisePropertyChanged("DefaultPriUpPrice");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DefaultPriUpProfit {
            get {
                return this.DefaultPriUpProfitField;
            }
            set {
                if ((this.DefaultPriUpProfitField.Equals(value) != true)) {
                    this.DefaultPriUpProfitField = value;
                    this.RaisePropertyChanged("DefaultPriUpProfit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double DefaultRegMW {
            get {
                return this.DefaultRegMWField;
            }
            set {
                if ((this.DefaultRegMWField.Equals(value) != true)) {
                    this.DefaultRegMWField = value;
                    this.RaisePropertyChanged("DefaultRegMW");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double DefaultSpotBlokMW {
            get {
                return this.DefaultSpotBlokMWField;
            }
            set {
                if ((this.DefaultSpotBlokMWField.Equals(value) != true)) {
                    this.DefaultSpotBlokMWField = value;
                    this.RaisePropertyChanged("DefaultSpotBlokMW");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DerateBlockSpotWhenPriOn {
            get {
                return this.DerateBlockSpotWhenPriOnField;
            }
            set {
                // The "!= true" form on a bool Equals result is the same test as a plain negation,
                // so the event fires only when the flag really flips.
                if ((this.DerateBlockSpotWhenPriOnField.Equals(value) != true)) {
                    this.DerateBlockSpotWhenPriOnField = value;
                    this.RaisePropertyChanged("DerateBlockSpotWhenPriOn");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IncludeAvailabilityBid {
            get {
                return this.IncludeAvailabilityBidField;
            }
            set {
                if ((this.IncludeAvailabilityBidField.Equals(value) != true)) {
                    this.IncludeAvailabilityBidField = value;
                    this.RaisePropertyChanged("IncludeAvailabilityBid");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IncludeBlock {
            get {
                return this.IncludeBlockField;
            }
            set {
                if ((this.IncludeBlockField.Equals(value) != true)) {
                    this.IncludeBlockField = value;
                    this.RaisePropertyChanged("IncludeBlock");
                }
            }
        }
        
        /// <summary>
        /// Nullable bool property; callers must handle null as well as true and false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IncludeIntradayDown {
            get {
                return this.IncludeIntradayDownField;
            }
            set {
                // Each move among null, true and false counts as a change. For example, null to
                // false stores false and raises IncludeIntradayDown, while false to false does
                // nothing.
                if ((this.IncludeIntradayDownField.Equals(value) != true)) {
                    this.IncludeIntradayDownField = value;
                    this.RaisePropertyChanged("IncludeIntradayDown");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IncludeIntradayUp {
            get {
                return this.IncludeIntradayUpField;
            }
            set {
                if ((this.IncludeIntradayUpField.Equals(value) != true)) {
                    this.IncludeIntradayUpField = value;
                    this.RaisePropertyChanged("IncludeIntradayUp");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IncludeManualRegBid {
            get {
                return this.IncludeManualRegBidField;
            }
            set {
                if ((this.IncludeManualRegBidField.Equals(value) != true)) {
                    this.IncludeManualRegBidField = value;
                    this.RaisePropertyChanged("IncludeManualRegBid");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IncludeManualRegBidDown {
            get {
                return this.IncludeManualRegBidDownField;
            }
            set {
                if ((this.IncludeManualRegBidDownField.Equals(value) != true)) {
                    this.IncludeManualRegBidDownField = value;
                    this.RaisePropertyChanged("IncludeManualRegBidDown");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IncludePrimaryRegBid {
            get {
                return this.IncludePrimaryRegBidField;
            }
            set {
                if ((this.IncludePrimaryRegBidField.Equals(value) != true)) {
                    this.IncludePrimaryRegBidField = value;
                    this.RaisePropertyChanged("IncludePrimaryRegBid");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IncludePrimaryRegBidDown {
            get {
                return this.IncludePrimaryRegBidDownField;
            }
            set {
                if ((this.IncludePrimaryRegBidDownField.Equals(value) != true)) {
                    this.IncludePrimaryRegBidDownField = value;
                    this.RaisePropertyChanged("IncludePrimaryRegBidDown");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IncludeSpot {
            get {
                return this.IncludeSpotField;
            }
            set {
                if ((this.IncludeSpotField.Equals(value) != true)) {
                    this.IncludeSpotField = value;
                    this.RaisePropertyChanged("IncludeSpot");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime property; the serializer writes null as nil and a present value with
        /// its DateTime contents.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastUpdate {
            get {
                return this.LastUpdateField;
            }
            set {
                // Nullable.Equals on DateTime compares the stored ticks, so two values at the same
                // instant but with different Kind are treated as equal and the old one stays
                // stored.
                if ((this.LastUpdateField.Equals(value) != true)) {
                    this.LastUpdateField = value;
                    this.RaisePropertyChanged("LastUpdate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LastUpdateUser {
            get {
                return this.LastUpdateUserField;
            }
            set {
                // Same reference comparison as AvailableHours: an equal string held in another
                // instance still replaces the field and raises LastUpdateUser.
                if ((object.ReferenceEquals(this.LastUpdateUserField, value) != true)) {
                    this.LastUpdateUserField = value;
                    this.RaisePropertyChanged("LastUpdateUser");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MarginalPriceSource {
            get {
                return this.MarginalPriceSourceField;
            }
            set {
                // Any int is accepted; this class gives no meaning to the values and does not
                // check them against UseCustomMarginalPrice or CustomMarginalPrice.
                if ((this.MarginalPriceSourceField.Equals(value) != true)) {
                    this.MarginalPriceSourceField = value;
                    this.RaisePropertyChanged("MarginalPriceSource");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxNumberOfStarts {
            get {
                return this.MaxNumberOfStartsField;
            }
            set {
                // No range check is made, so zero or negative counts are stored as given and
                // announced like any other change.
                if ((this.MaxNumberOfStartsField.Equals(value) != true)) {
                    this.MaxNumberOfStartsField = value;
                    this.RaisePropertyChanged("MaxNumberOfStarts");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MinRestTime {
            get {
                return this.MinRestTimeField;
            }
            set {
                // MinRestTime and MinRuntime are independent ints; nothing here checks one against
                // the other or against MaxNumberOfStarts.
                if ((this.MinRestTimeField.Equals(value) != true)) {
                    this.MinRestTimeField = value;
                    this.RaisePropertyChanged("MinRestTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MinRuntime {
            get {
                return this.MinRuntimeField;
            }
            set {
                if ((this.MinRuntimeField.Equals(value) != true)) {
                    this.MinRuntimeField = value;
                    this.RaisePropertyChanged("MinRuntime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PowerPlantID {
            get {
                return this.PowerPlantIDField;
            }
            set {
                // Changing the ID raises PropertyChanged like any other member; handlers that key
                // on the ID see the new value already stored.
                if ((this.PowerPlantIDField.Equals(value) != true)) {
                    this.PowerPlantIDField = value;
                    this.RaisePropertyChanged("PowerPlantID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PowerUnitID {
            get {
                return this.PowerUnitIDField;
            }
            set {
                if ((this.PowerUnitIDField.Equals(value) != true)) {
                    this.PowerUnitIDField = value;
                    this.RaisePropertyChanged("PowerUnitID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool PreferPriHoursOnBlokSpot {
            get {
                return this.PreferPriHoursOnBlokSpotField;
            }
            set {
                if ((this.PreferPriHoursOnBlokSpotField.Equals(value) != true)) {
                    this.PreferPriHoursOnBlokSpotField = value;
                    this.RaisePropertyChanged("PreferPriHoursOnBlokSpot");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool PriWithoutSpot {
            get {
                return this.PriWithoutSpotField;
            }
            set {
                if ((this.PriWithoutSpotField.Equals(value) != true)) {
                    this.PriWithoutSpotField = value;
                    this.RaisePropertyChanged("PriWithoutSpot");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double StartCostPerRun {
            get {
                return this.StartCostPerRunField;
            }
            set {
                if ((this.StartCostPerRunField.Equals(value) != true)) {
                    // Double, so the NaN and signed-zero rules of BlockBidPriceAdd apply here too.
                    this.StartCostPerRunField = value;
                    this.RaisePropertyChanged("StartCostPerRun");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseCustomMarginalPrice {
            get {
                return this.UseCustomMarginalPriceField;
            }
            set {
                if ((this.UseCustomMarginalPriceField.Equals(value) != true)) {
                    // The flag and CustomMarginalPrice are set and announced on their own;
                    // switching the flag does not clear or change the price.
                    this.UseCustomMarginalPriceField = value;
                    this.RaisePropertyChanged("UseCustomMarginalPrice");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseDefaultBlokSpotMW {
            get {
                return this.UseDefaultBlokSpotMWField;
            }
            set {
                if ((this.UseDefaultBlokSpotMWField.Equals(value) != true)) {
                    this.UseDefaultBlokSpotMWField = value;
                    this.RaisePropertyChanged("UseDefaultBlokSpotMW");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> UseDefaultPriMW {
            get {
                return this.UseDefaultPriMWField;
            }
            set {
                // Nullable bool like IncludeIntradayDown: null to true or null to false is a
                // change, and null to null is not.
                if ((this.UseDefaultPriMWField.Equals(value) != true)) {
                    this.UseDefaultPriMWField = value;
                    this.RaisePropertyChanged("UseDefaultPriMW");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseDefaultPriPrice {
            get {
                return this.UseDefaultPriPriceField;
            }
            set {
                if ((this.UseDefaultPriPriceField.Equals(value) != true)) {
                    this.UseDefaultPriPriceField = value;
                    this.RaisePropertyChanged("UseDefaultPriPrice");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseDefaultRegMW {
            get {
                return this.UseDefaultRegMWField;
            }
            set {
                if ((this.UseDefaultRegMWField.Equals(value) != true)) {
                    this.UseDefaultRegMWField = value;
                    this.RaisePropertyChanged("UseDefaultRegMW");
                }
            }
        }
        
        /// <summary>
        /// Raised by every DataMember setter after a real change, carrying that property's name as
        /// a string. ExtensionData never raises it.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected, so other members of the class can announce a change by name. The name is
        /// passed through as given and is not checked against any property.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copies the delegate to a local first. If the last handler is removed on another
            // thread between the null check and the call, the call still uses the non-null copy
            // and does not throw NullReferenceException.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the event field is null and the call is skipped, so setters
            // behave the same before any binding is attached, including while the serializer is
            // filling a new instance.
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the setter's thread before the setter returns. An
                // exception thrown by a handler leaves the setter after the field has already been
                // updated.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="V_PBAS_BIDPATTERN", Namespace="http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    public partial class V_PBAS_BIDPATTERN : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Works like the settings class: the same ExtensionData round trip and the same compare,
        /// store, notify setters. Each instance carries one set of values: a unit ID, a market, a
        /// weekday, an optional hour, price figures and a timestamp with a user name.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// The only decimal in the document. decimal.Equals compares numeric value, not scale, so
        /// assigning 1.00m over a stored 1.0m counts as no change; 1.0m stays stored and is the
        /// form that gets serialized.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal FixedPriceField;
        
        /// <summary>
        /// Nullable int, so null is a separate state from 0; an omitted or nil member leaves null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> HourField;
        
        /// <summary>
        /// Declared as int rather than bool, so any int is accepted and stored as it is; replacing
        /// 1 with 2 counts as a change and raises IsUpMarket.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IsUpMarketField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastUpdateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastUpdateUserField;
        
        /// <summary>
        /// Int, unlike the decimal FixedPrice, so fractional amounts cannot be carried in this
        /// member.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MarginalPriceAdditionField;
        
        /// <summary>
        /// Plain int with no range check; an omitted member reads as 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MarketField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PowerUnitIDField;
        
        /// <summary>
        /// Plain int with no range check; an omitted member reads as 0, and nothing here validates
        /// the day value.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int WeekDayField;
        
        /// <summary>
        /// Same role as the ExtensionData property of the settings class; it raises no
        /// PropertyChanged when set.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal FixedPrice {
            get {
                return this.FixedPriceField;
            }
            set {
                // Value comparison ignoring scale, as described for FixedPriceField: only a
                // different numeric amount is stored and raises FixedPrice.
                if ((this.FixedPriceField.Equals(value) != true)) {
                    this.FixedPriceField = value;
                    this.RaisePropertyChanged("FixedPrice");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Hour {
            get {
                return this.HourField;
            }
            set {
                // Nullable int comparison: null to 0 and 0 to null are both changes; null to null
                // and 5 to 5 are not.
                if ((this.HourField.Equals(value) != true)) {
                    this.HourField = value;
                    this.RaisePropertyChanged("Hour");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IsUpMarket {
            get {
                return this.IsUpMarketField;
            }
            set {
                // Plain int comparison; nothing limits the value to two states.
                if ((this.IsUpMarketField.Equals(value) != true)) {
                    this.IsUpMarketField = value;
                    this.RaisePropertyChanged("IsUpMarket");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastUpdate {
            get {
                return this.LastUpdateField;
            }
            set {
                // Same nullable DateTime comparison as in the settings class; null to null is
                // silent.
                if ((this.LastUpdateField.Equals(value) != true)) {
                    this.LastUpdateField = value;
                    this.RaisePropertyChanged("LastUpdate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LastUpdateUser {
            get {
                return this.LastUpdateUserField;
            }
            set {
                // Reference comparison, so a new string instance with the same text still replaces
                // the field and raises LastUpdateUser.
                if ((object.ReferenceEquals(this.LastUpdateUserField, value) != true)) {
                    this.LastUpdateUserField = value;
                    this.RaisePropertyChanged("LastUpdateUser");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MarginalPriceAddition {
            get {
                return this.MarginalPriceAdditionField;
            }
            set {
                if ((this.MarginalPriceAdditionField.Equals(value) != true)) {
                    this.MarginalPriceAdditionField = value;
                    this.RaisePropertyChanged("MarginalPriceAddition");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Market {
            get {
                return this.MarketField;
            }
            set {
                // Any int is stored; the event fires only when the number actually differs.
                if ((this.MarketField.Equals(value) != true)) {
                    this.MarketField = value;
                    this.RaisePropertyChanged("Market");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PowerUnitID {
            get {
                return this.PowerUnitIDField;
            }
            set {
                if ((this.PowerUnitIDField.Equals(value) != true)) {
                    this.PowerUnitIDField = value;
                    this.RaisePropertyChanged("PowerUnitID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int WeekDay {
            get {
                return this.WeekDayField;
            }
            set {
                // No validation of the day value; out-of-range numbers are stored and announced
                // like valid ones.
                if ((this.WeekDayField.Equals(value) != true)) {
                    this.WeekDayField = value;
                    this.RaisePropertyChanged("WeekDay");
                }
            }
        }
        
        /// <summary>
        /// Separate from the settings class's event; subscribers of one never hear changes in the
        /// other.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Same snapshot of the handler list as in the settings class, so a handler removed on
            // another thread after this line may still be called once.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // Skips the call when nothing is subscribed, so setters work on instances that are
            // never bound.
            if ((propertyChanged != null)) {
                // A new PropertyChangedEventArgs is built for each raise; handlers get the sender
                // and the property name, not the old or new value.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
