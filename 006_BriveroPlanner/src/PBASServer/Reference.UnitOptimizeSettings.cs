namespace Brivero.Planner.PBASServer {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="T_PowerUnitOptimizeSettings_BL", Namespace="http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public class T_PowerUnitOptimizeSettings_BL : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AvailableHoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double BlockBidPriceAddField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BlockBidPricePrognosisMarginField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CustomMarginalPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DefaultAvbPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DefaultMWOnCreationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DefaultPriDownPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DefaultPriDownProfitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DefaultPriMWDownField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DefaultPriMWUpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DefaultPriUpPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DefaultPriUpProfitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DefaultRegMWField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DefaultSpotBlokMWField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DerateBlockSpotWhenPriOnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IncludeAvailabilityBidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IncludeBlockField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IncludeIntradayDownField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IncludeIntradayUpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IncludeManualRegBidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IncludeManualRegBidDownField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IncludePrimaryRegBidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IncludePrimaryRegBidDownField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IncludeSpotField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastUpdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastUpdateUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MarginalPriceSourceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MaxNumberOfBlockBidsPerDayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MaxNumberOfStartsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MinRestTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MinRuntimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PowerPlantIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PowerUnitIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PreferPriHoursOnBlokSpotField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PriWithoutSpotField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double StartCostPerRunField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private T_PowerUnitMasterData_BL T_PowerUnitMasterData_BLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UseCustomMarginalPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UseDefaultBlokSpotMWField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> UseDefaultPriMWField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UseDefaultPriPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UseDefaultRegMWField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AvailableHours {
            get {
                return this.AvailableHoursField;
            }
            set {
                if ((object.ReferenceEquals(this.AvailableHoursField, value) != true)) {
                    this.AvailableHoursField = value;
                    this.RaisePropertyChanged("AvailableHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double BlockBidPriceAdd {
            get {
                return this.BlockBidPriceAddField;
            }
            set {
                if ((this.BlockBidPriceAddField.Equals(value) != true)) {
                    this.BlockBidPriceAddField = value;
                    this.RaisePropertyChanged("BlockBidPriceAdd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BlockBidPricePrognosisMargin {
            get {
                return this.BlockBidPricePrognosisMarginField;
            }
            set {
                if ((this.BlockBidPricePrognosisMarginField.Equals(value) != true)) {
                    this.BlockBidPricePrognosisMarginField = value;
                    this.RaisePropertyChanged("BlockBidPricePrognosisMargin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> DefaultMWOnCreation {
            get {
                return this.DefaultMWOnCreationField;
            }
            set {
                if ((this.DefaultMWOnCreationField.Equals(value) != true)) {
                    this.DefaultMWOnCreationField = value;
                    this.RaisePropertyChanged("DefaultMWOnCreation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> DefaultPriMWDown {
            get {
                return this.DefaultPriMWDownField;
            }
            set {
                if ((this.DefaultPriMWDownField.Equals(value) != true)) {
                    this.DefaultPriMWDownField = value;
                    this.RaisePropertyChanged("DefaultPriMWDown");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> DefaultPriMWUp {
            get {
                return this.DefaultPriMWUpField;
            }
            set {
                if ((this.DefaultPriMWUpField.Equals(value) != true)) {
                    this.DefaultPriMWUpField = value;
                    this.RaisePropertyChanged("DefaultPriMWUp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DerateBlockSpotWhenPriOn {
            get {
                return this.DerateBlockSpotWhenPriOnField;
            }
            set {
                if ((this.DerateBlockSpotWhenPriOnField.Equals(value) != true)) {
                    this.DerateBlockSpotWhenPriOnField = value;
                    this.RaisePropertyChanged("DerateBlockSpotWhenPriOn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IncludeIntradayDown {
            get {
                return this.IncludeIntradayDownField;
            }
            set {
                if ((this.IncludeIntradayDownField.Equals(value) != true)) {
                    this.IncludeIntradayDownField = value;
                    this.RaisePropertyChanged("IncludeIntradayDown");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastUpdate {
            get {
                return this.LastUpdateField;
            }
            set {
                if ((this.LastUpdateField.Equals(value) != true)) {
                    this.LastUpdateField = value;
                    this.RaisePropertyChanged("LastUpdate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastUpdateUser {
            get {
                return this.LastUpdateUserField;
            }
            set {
                if ((object.ReferenceEquals(this.LastUpdateUserField, value) != true)) {
                    this.LastUpdateUserField = value;
                    this.RaisePropertyChanged("LastUpdateUser");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MarginalPriceSource {
            get {
                return this.MarginalPriceSourceField;
            }
            set {
                if ((this.MarginalPriceSourceField.Equals(value) != true)) {
                    this.MarginalPriceSourceField = value;
                    this.RaisePropertyChanged("MarginalPriceSource");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MaxNumberOfBlockBidsPerDay {
            get {
                return this.MaxNumberOfBlockBidsPerDayField;
            }
            set {
                if ((this.MaxNumberOfBlockBidsPerDayField.Equals(value) != true)) {
                    this.MaxNumberOfBlockBidsPerDayField = value;
                    this.RaisePropertyChanged("MaxNumberOfBlockBidsPerDay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxNumberOfStarts {
            get {
                return this.MaxNumberOfStartsField;
            }
            set {
                if ((this.MaxNumberOfStartsField.Equals(value) != true)) {
                    this.MaxNumberOfStartsField = value;
                    this.RaisePropertyChanged("MaxNumberOfStarts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MinRestTime {
            get {
                return this.MinRestTimeField;
            }
            set {
                if ((this.MinRestTimeField.Equals(value) != true)) {
                    this.MinRestTimeField = value;
                    this.RaisePropertyChanged("MinRestTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PowerPlantID {
            get {
                return this.PowerPlantIDField;
            }
            set {
                if ((this.PowerPlantIDField.Equals(value) != true)) {
                    this.PowerPlantIDField = value;
                    this.RaisePropertyChanged("PowerPlantID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double StartCostPerRun {
            get {
                return this.StartCostPerRunField;
            }
            set {
                if ((this.StartCostPerRunField.Equals(value) != true)) {
                    this.StartCostPerRunField = value;
                    this.RaisePropertyChanged("StartCostPerRun");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public T_PowerUnitMasterData_BL T_PowerUnitMasterData_BL {
            get {
                return this.T_PowerUnitMasterData_BLField;
            }
            set {
                if ((object.ReferenceEquals(this.T_PowerUnitMasterData_BLField, value) != true)) {
                    this.T_PowerUnitMasterData_BLField = value;
                    this.RaisePropertyChanged("T_PowerUnitMasterData_BL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseCustomMarginalPrice {
            get {
                return this.UseCustomMarginalPriceField;
            }
            set {
                if ((this.UseCustomMarginalPriceField.Equals(value) != true)) {
                    this.UseCustomMarginalPriceField = value;
                    this.RaisePropertyChanged("UseCustomMarginalPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> UseDefaultPriMW {
            get {
                return this.UseDefaultPriMWField;
            }
            set {
                if ((this.UseDefaultPriMWField.Equals(value) != true)) {
                    this.UseDefaultPriMWField = value;
                    this.RaisePropertyChanged("UseDefaultPriMW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Effect", Namespace="http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.Model.EffectPlan" +
        "")]
    public class Effect : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double MWField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TimeUTCField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double MW {
            get {
                return this.MWField;
            }
            set {
                if ((this.MWField.Equals(value) != true)) {
                    this.MWField = value;
                    this.RaisePropertyChanged("MW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TimeUTC {
            get {
                return this.TimeUTCField;
            }
            set {
                if ((this.TimeUTCField.Equals(value) != true)) {
                    this.TimeUTCField = value;
                    this.RaisePropertyChanged("TimeUTC");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FaultException.FaultReasonData", Namespace="http://schemas.datacontract.org/2004/07/System.ServiceModel")]
    public class FaultExceptionFaultReasonData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string textField;
        
        private string xmlLangField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string text {
            get {
                return this.textField;
            }
            set {
                if ((object.ReferenceEquals(this.textField, value) != true)) {
                    this.textField = value;
                    this.RaisePropertyChanged("text");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string xmlLang {
            get {
                return this.xmlLangField;
            }
            set {
                if ((object.ReferenceEquals(this.xmlLangField, value) != true)) {
                    this.xmlLangField = value;
                    this.RaisePropertyChanged("xmlLang");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FaultException.FaultCodeData", Namespace="http://schemas.datacontract.org/2004/07/System.ServiceModel")]
    public class FaultExceptionFaultCodeData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string nameField;
        
        private string nsField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                if ((object.ReferenceEquals(this.nameField, value) != true)) {
                    this.nameField = value;
                    this.RaisePropertyChanged("name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ns {
            get {
                return this.nsField;
            }
            set {
                if ((object.ReferenceEquals(this.nsField, value) != true)) {
                    this.nsField = value;
                    this.RaisePropertyChanged("ns");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TankUnit", Namespace="http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.Model.Tanks")]
    public class TankUnit : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] ConsumptionUnitIdsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PlantIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double TankChargeValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.Dictionary<System.DateTime, double> TankLiveValuesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double TankLowerLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double TankMinExpectedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.Dictionary<System.DateTime, double> TankPrognosesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double TankUpperLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PBASTypes.TankType TypeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] ConsumptionUnitIds {
            get {
                return this.ConsumptionUnitIdsField;
            }
            set {
                if ((object.ReferenceEquals(this.ConsumptionUnitIdsField, value) != true)) {
                    this.ConsumptionUnitIdsField = value;
                    this.RaisePropertyChanged("ConsumptionUnitIds");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PlantId {
            get {
                return this.PlantIdField;
            }
            set {
                if ((this.PlantIdField.Equals(value) != true)) {
                    this.PlantIdField = value;
                    this.RaisePropertyChanged("PlantId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double TankChargeValue {
            get {
                return this.TankChargeValueField;
            }
            set {
                if ((this.TankChargeValueField.Equals(value) != true)) {
                    this.TankChargeValueField = value;
                    this.RaisePropertyChanged("TankChargeValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<System.DateTime, double> TankLiveValues {
            get {
                return this.TankLiveValuesField;
            }
            set {
                if ((object.ReferenceEquals(this.TankLiveValuesField, value) != true)) {
                    this.TankLiveValuesField = value;
                    this.RaisePropertyChanged("TankLiveValues");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double TankLowerLimit {
            get {
                return this.TankLowerLimitField;
            }
            set {
                if ((this.TankLowerLimitField.Equals(value) != true)) {
                    this.TankLowerLimitField = value;
                    this.RaisePropertyChanged("TankLowerLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double TankMinExpected {
            get {
                return this.TankMinExpectedField;
            }
            set {
                if ((this.TankMinExpectedField.Equals(value) != true)) {
                    this.TankMinExpectedField = value;
                    this.RaisePropertyChanged("TankMinExpected");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<System.DateTime, double> TankPrognoses {
            get {
                return this.TankPrognosesField;
            }
            set {
                if ((object.ReferenceEquals(this.TankPrognosesField, value) != true)) {
                    this.TankPrognosesField = value;
                    this.RaisePropertyChanged("TankPrognoses");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double TankUpperLimit {
            get {
                return this.TankUpperLimitField;
            }
            set {
                if ((this.TankUpperLimitField.Equals(value) != true)) {
                    this.TankUpperLimitField = value;
                    this.RaisePropertyChanged("TankUpperLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PBASTypes.TankType Type {
            get {
                return this.TypeField;
            }
            set {
                if ((this.TypeField.Equals(value) != true)) {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
