/*
 * Carries one plan block record between service and client under the Planning2 data contract
 * namespace, which is separate from the BLL namespaces of the other records here. The record holds
 * prices, power and gradient figures, market and status enums, start and stop SmartDates, lock and
 * delete flags, ids and comment texts. DataContractSerializer writes the members in ordinal
 * alphabetical order, where uppercase sorts before lowercase, so DKKprMWh precedes
 * DeadlineForEditUTC and MW precedes MarketType. Each setter except ExtensionData's changes its
 * field and raises PropertyChanged only when the type's Equals reports a difference. No setter
 * checks ranges, the order of StartTime and StopTime, or the Locked and Deleted flags.
 */
namespace Brivero.Planner.PBASServer {
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PlanBlock2", Namespace="http://schemas.datacontract.org/2004/07/PBAS.Bll.Model4.Planning2")]
    public class PlanBlock2 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// NonSerialized, so a binary formatter copy of a block comes back with ExtensionData null
        /// and loses any elements a newer contract added.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField on each backing field below lets a binary stream written without that
        /// field still load, leaving the field at its type's default.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double activationPriceField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int betingetIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool betingetTriggerOnAcceptOrRejectField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int blockPlanblockId_FKField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string commentField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime createdTimeUTC1Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double dKKprMWhField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime deadlineForEditUTCField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool deletedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool dirtyField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private PBASTypes.GeoID geoIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double gradientDownMWprMinField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double gradientUpMWprMinField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string insertInitField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string interfaceId1Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string interfaceId2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int linkedBlockBidIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool lockedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double mWField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private PBASTypes.MarketEnm marketTypeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> operatingModeIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal paymentPriceField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal paymentPricePrMWHField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private PBASTypes.PlantType plantTypeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int powerUnitIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private PBASTypes.SmartDate startTimeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private PBASTypes.PlanBlockStatus statusField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private PBASTypes.SmartDate stopTimeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private PBASTypes.UpDownMarketEnm upDownMarketField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string valutaField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// double.Equals treats NaN as equal to NaN and 0.0 as equal to -0.0. Setting NaN again or
        /// flipping the sign of zero therefore raises no event, and in the zero case the old sign
        /// is kept.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double ActivationPrice {
            get {
                return this.activationPriceField;
            }
            set {
                if (!this.activationPriceField.Equals(value)) {
                    this.activationPriceField = value;
                    this.RaisePropertyChanged("ActivationPrice");
                }
            }
        }
        
        /// <summary>
        /// An absent BetingetId element leaves 0. Unlike OperatingModeId, this member has no null
        /// state.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int BetingetId {
            get {
                return this.betingetIdField;
            }
            set {
                if (!this.betingetIdField.Equals(value)) {
                    this.betingetIdField = value;
                    this.RaisePropertyChanged("BetingetId");
                }
            }
        }
        
        /// <summary>
        /// Defaults to false when the element is absent, so a sender that omits it cannot be told
        /// apart from one that sent false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool BetingetTriggerOnAcceptOrReject {
            get {
                return this.betingetTriggerOnAcceptOrRejectField;
            }
            set {
                if (!this.betingetTriggerOnAcceptOrRejectField.Equals(value)) {
                    this.betingetTriggerOnAcceptOrRejectField = value;
                    this.RaisePropertyChanged("BetingetTriggerOnAcceptOrReject");
                }
            }
        }
        
        /// <summary>
        /// Nothing here checks that BlockPlanblockId_FK or LinkedBlockBidId refers to an existing
        /// block, or that either differs from Id.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int BlockPlanblockId_FK {
            get {
                return this.blockPlanblockId_FKField;
            }
            set {
                if (!this.blockPlanblockId_FKField.Equals(value)) {
                    this.blockPlanblockId_FKField = value;
                    this.RaisePropertyChanged("BlockPlanblockId_FK");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                // Compared by reference. A distinct string instance with the same text still
                // replaces the field and raises Comment; only the same instance, or null over
                // null, is ignored.
                if (!object.ReferenceEquals(this.commentField, value)) {
                    this.commentField = value;
                    this.RaisePropertyChanged("Comment");
                }
            }
        }
        
        /// <summary>
        /// DateTime.Equals ignores Kind, so a value with the stored ticks but another Kind leaves
        /// the old Kind in place. Nothing here converts the value to UTC.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreatedTimeUTC1 {
            get {
                return this.createdTimeUTC1Field;
            }
            set {
                if (!this.createdTimeUTC1Field.Equals(value)) {
                    this.createdTimeUTC1Field = value;
                    this.RaisePropertyChanged("CreatedTimeUTC1");
                }
            }
        }
        
        /// <summary>
        /// DKKprMWh is a double while PaymentPrice and PaymentPricePrMWH are decimals. Comparing or
        /// combining them needs an explicit conversion, and the double side carries binary
        /// rounding; for example, 0.1 + 0.2 is not exactly 0.3.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double DKKprMWh {
            get {
                return this.dKKprMWhField;
            }
            set {
                if (!this.dKKprMWhField.Equals(value)) {
                    this.dKKprMWhField = value;
                    this.RaisePropertyChanged("DKKprMWh");
                }
            }
        }
        
        /// <summary>
        /// DeadlineForEditUTC is only stored. No setter in this class compares the current time
        /// with it, so edits after it are not refused here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DeadlineForEditUTC {
            get {
                return this.deadlineForEditUTCField;
            }
            set {
                if (!this.deadlineForEditUTCField.Equals(value)) {
                    this.deadlineForEditUTCField = value;
                    this.RaisePropertyChanged("DeadlineForEditUTC");
                }
            }
        }
        
        /// <summary>
        /// Setting Deleted removes nothing: the block keeps all its values and still serializes
        /// them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Deleted {
            get {
                return this.deletedField;
            }
            set {
                if (!this.deletedField.Equals(value)) {
                    this.deletedField = value;
                    this.RaisePropertyChanged("Deleted");
                }
            }
        }
        
        /// <summary>
        /// Dirty is a plain flag. Changing any other property does not set it, and raising
        /// PropertyChanged does not touch it, so whatever tracks edits must set and clear it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Dirty {
            get {
                return this.dirtyField;
            }
            set {
                if (!this.dirtyField.Equals(value)) {
                    this.dirtyField = value;
                    this.RaisePropertyChanged("Dirty");
                }
            }
        }
        
        /// <summary>
        /// Change detection here relies on GeoID's own Equals, so that type's notion of equality
        /// decides whether GeoId fires.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PBASTypes.GeoID GeoId {
            get {
                return this.geoIdField;
            }
            set {
                if (!this.geoIdField.Equals(value)) {
                    this.geoIdField = value;
                    this.RaisePropertyChanged("GeoId");
                }
            }
        }
        
        /// <summary>
        /// GradientDownMWprMin and GradientUpMWprMin are independent doubles; no sign or range rule
        /// links them to each other or to MW here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double GradientDownMWprMin {
            get {
                return this.gradientDownMWprMinField;
            }
            set {
                if (!this.gradientDownMWprMinField.Equals(value)) {
                    this.gradientDownMWprMinField = value;
                    this.RaisePropertyChanged("GradientDownMWprMin");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double GradientUpMWprMin {
            get {
                return this.gradientUpMWprMinField;
            }
            set {
                if (!this.gradientUpMWprMinField.Equals(value)) {
                    this.gradientUpMWprMinField = value;
                    this.RaisePropertyChanged("GradientUpMWprMin");
                }
            }
        }
        
        /// <summary>
        /// Id is 0 after deserializing a message that omits it; the class does not assign ids
        /// itself.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.idField;
            }
            set {
                if (!this.idField.Equals(value)) {
                    this.idField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// InsertInit uses the same reference comparison as Comment, and null is a valid stored
        /// value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InsertInit {
            get {
                return this.insertInitField;
            }
            set {
                if (!object.ReferenceEquals(this.insertInitField, value)) {
                    this.insertInitField = value;
                    this.RaisePropertyChanged("InsertInit");
                }
            }
        }
        
        /// <summary>
        /// InterfaceId1 and InterfaceId2 are stored independently. Neither setter looks at the
        /// other, so both may hold the same text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InterfaceId1 {
            get {
                return this.interfaceId1Field;
            }
            set {
                if (!object.ReferenceEquals(this.interfaceId1Field, value)) {
                    this.interfaceId1Field = value;
                    this.RaisePropertyChanged("InterfaceId1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InterfaceId2 {
            get {
                return this.interfaceId2Field;
            }
            set {
                if (!object.ReferenceEquals(this.interfaceId2Field, value)) {
                    this.interfaceId2Field = value;
                    this.RaisePropertyChanged("InterfaceId2");
                }
            }
        }
        
        /// <summary>
        /// A LinkedBlockBidId of 0 is what an absent element leaves; the class gives 0 no other
        /// meaning.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int LinkedBlockBidId {
            get {
                return this.linkedBlockBidIdField;
            }
            set {
                if (!this.linkedBlockBidIdField.Equals(value)) {
                    this.linkedBlockBidIdField = value;
                    this.RaisePropertyChanged("LinkedBlockBidId");
                }
            }
        }
        
        /// <summary>
        /// While Locked is true, each setter still stores new values and raises events, because no
        /// setter reads this flag.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Locked {
            get {
                return this.lockedField;
            }
            set {
                if (!this.lockedField.Equals(value)) {
                    this.lockedField = value;
                    this.RaisePropertyChanged("Locked");
                }
            }
        }
        
        /// <summary>
        /// MW accepts any double, including negative values, zero, infinity and NaN, since the
        /// setter only compares it with the stored value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double MW {
            get {
                return this.mWField;
            }
            set {
                if (!this.mWField.Equals(value)) {
                    this.mWField = value;
                    this.RaisePropertyChanged("MW");
                }
            }
        }
        
        /// <summary>
        /// Boxed enum Equals compares type and underlying value, so setting MarketType to the value
        /// it already holds is a no-op. An absent element leaves the zero value of MarketEnm.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PBASTypes.MarketEnm MarketType {
            get {
                return this.marketTypeField;
            }
            set {
                if (!this.marketTypeField.Equals(value)) {
                    this.marketTypeField = value;
                    this.RaisePropertyChanged("MarketType");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;.Equals treats null and null as equal but null and 0 as different, so
        /// switching from null to 0 raises OperatingModeId. An absent element or an explicit nil
        /// leaves null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> OperatingModeId {
            get {
                return this.operatingModeIdField;
            }
            set {
                if (!this.operatingModeIdField.Equals(value)) {
                    this.operatingModeIdField = value;
                    this.RaisePropertyChanged("OperatingModeId");
                }
            }
        }
        
        /// <summary>
        /// decimal.Equals compares numerically, so setting 100.00m over 100m raises nothing and the
        /// stored scale stays as it was.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PaymentPrice {
            get {
                return this.paymentPriceField;
            }
            set {
                if (!this.paymentPriceField.Equals(value)) {
                    this.paymentPriceField = value;
                    this.RaisePropertyChanged("PaymentPrice");
                }
            }
        }
        
        /// <summary>
        /// PaymentPricePrMWH is not computed from PaymentPrice and MW. Each is set separately, so
        /// they may disagree.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PaymentPricePrMWH {
            get {
                return this.paymentPricePrMWHField;
            }
            set {
                if (!this.paymentPricePrMWHField.Equals(value)) {
                    this.paymentPricePrMWHField = value;
                    this.RaisePropertyChanged("PaymentPricePrMWH");
                }
            }
        }
        
        /// <summary>
        /// PlantType is stored independently of MarketType and UpDownMarket; no combination of them
        /// is rejected here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PBASTypes.PlantType PlantType {
            get {
                return this.plantTypeField;
            }
            set {
                if (!this.plantTypeField.Equals(value)) {
                    this.plantTypeField = value;
                    this.RaisePropertyChanged("PlantType");
                }
            }
        }
        
        /// <summary>
        /// PowerUnitId is a plain int that defaults to 0 for an absent element; no lookup against a
        /// unit happens here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PowerUnitId {
            get {
                return this.powerUnitIdField;
            }
            set {
                if (!this.powerUnitIdField.Equals(value)) {
                    this.powerUnitIdField = value;
                    this.RaisePropertyChanged("PowerUnitId");
                }
            }
        }
        
        /// <summary>
        /// Change detection uses SmartDate's Equals. StartTime is not checked against StopTime, so
        /// a stop before the start is stored as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PBASTypes.SmartDate StartTime {
            get {
                return this.startTimeField;
            }
            set {
                if (!this.startTimeField.Equals(value)) {
                    this.startTimeField = value;
                    this.RaisePropertyChanged("StartTime");
                }
            }
        }
        
        /// <summary>
        /// Any PlanBlockStatus value may follow any other; the setter only checks whether the value
        /// changed.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PBASTypes.PlanBlockStatus Status {
            get {
                return this.statusField;
            }
            set {
                if (!this.statusField.Equals(value)) {
                    this.statusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        /// <summary>
        /// StopTime, like StartTime, is compared with SmartDate's Equals and is stored even when it
        /// lies before StartTime.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PBASTypes.SmartDate StopTime {
            get {
                return this.stopTimeField;
            }
            set {
                if (!this.stopTimeField.Equals(value)) {
                    this.stopTimeField = value;
                    this.RaisePropertyChanged("StopTime");
                }
            }
        }
        
        /// <summary>
        /// An absent UpDownMarket element leaves the zero value of UpDownMarketEnm.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PBASTypes.UpDownMarketEnm UpDownMarket {
            get {
                return this.upDownMarketField;
            }
            set {
                if (!this.upDownMarketField.Equals(value)) {
                    this.upDownMarketField = value;
                    this.RaisePropertyChanged("UpDownMarket");
                }
            }
        }
        
        /// <summary>
        /// Valuta is free text compared by reference; no list of allowed values is checked.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Valuta {
            get {
                return this.valutaField;
            }
            set {
                if (!object.ReferenceEquals(this.valutaField, value)) {
                    this.valutaField = value;
                    this.RaisePropertyChanged("Valuta");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Copying the delegate to a local keeps the null check and the call on the same handler
        /// list even if a handler is removed on another thread in between. A handler that throws
        /// stops the setter after the field has already changed.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
