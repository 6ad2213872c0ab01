namespace Brivero.Planner.PBASServer {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="V_PBAS_PowerUnit", Namespace="http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    [System.SerializableAttribute()]
    public partial class V_PBAS_PowerUnit : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BaseLoadMwhField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DerateOnPrimaryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InterfaceIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> MAX_CAPACITY_MWField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MINSTOPSTARTTIMEField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MaxBlockBidCountPrDayField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NAMEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NETINDTIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NETUDTIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> POWERPLANTIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int POWERUNITIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> PowerEfficiencyFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> PrimaerDownDoubleMWField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> PrimaerDownSingleMWField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PrimaerReserveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> PrimaerUpDoubleMWField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> PrimaerUpSingleMWField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> STARTTIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> STOPTIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> VARMRAMPEOPField;
        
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
        public System.Nullable<bool> Active {
            get {
                return this.ActiveField;
            }
            set {
                if ((this.ActiveField.Equals(value) != true)) {
                    this.ActiveField = value;
                    this.RaisePropertyChanged("Active");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BaseLoadMwh {
            get {
                return this.BaseLoadMwhField;
            }
            set {
                if ((this.BaseLoadMwhField.Equals(value) != true)) {
                    this.BaseLoadMwhField = value;
                    this.RaisePropertyChanged("BaseLoadMwh");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DerateOnPrimary {
            get {
                return this.DerateOnPrimaryField;
            }
            set {
                if ((this.DerateOnPrimaryField.Equals(value) != true)) {
                    this.DerateOnPrimaryField = value;
                    this.RaisePropertyChanged("DerateOnPrimary");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InterfaceId {
            get {
                return this.InterfaceIdField;
            }
            set {
                if ((object.ReferenceEquals(this.InterfaceIdField, value) != true)) {
                    this.InterfaceIdField = value;
                    this.RaisePropertyChanged("InterfaceId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> MAX_CAPACITY_MW {
            get {
                return this.MAX_CAPACITY_MWField;
            }
            set {
                if ((this.MAX_CAPACITY_MWField.Equals(value) != true)) {
                    this.MAX_CAPACITY_MWField = value;
                    this.RaisePropertyChanged("MAX_CAPACITY_MW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MINSTOPSTARTTIME {
            get {
                return this.MINSTOPSTARTTIMEField;
            }
            set {
                if ((this.MINSTOPSTARTTIMEField.Equals(value) != true)) {
                    this.MINSTOPSTARTTIMEField = value;
                    this.RaisePropertyChanged("MINSTOPSTARTTIME");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxBlockBidCountPrDay
        {
            get
            {
                return this.MaxBlockBidCountPrDayField;
            }
            set
            {
                if ((this.MaxBlockBidCountPrDayField.Equals(value) != true))
                {
                    this.MaxBlockBidCountPrDayField = value;
                    this.RaisePropertyChanged("MaxBlockBidCountPrDay");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NAME
        {
            get
            {
                return this.NAMEField;
            }
            set
            {
                if ((object.ReferenceEquals(this.NAMEField, value) != true))
                {
                    this.NAMEField = value;
                    this.RaisePropertyChanged("NAME");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NETINDTID {
            get {
                return this.NETINDTIDField;
            }
            set {
                if ((this.NETINDTIDField.Equals(value) != true)) {
                    this.NETINDTIDField = value;
                    this.RaisePropertyChanged("NETINDTID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NETUDTID {
            get {
                return this.NETUDTIDField;
            }
            set {
                if ((this.NETUDTIDField.Equals(value) != true)) {
                    this.NETUDTIDField = value;
                    this.RaisePropertyChanged("NETUDTID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> POWERPLANTID {
            get {
                return this.POWERPLANTIDField;
            }
            set {
                if ((this.POWERPLANTIDField.Equals(value) != true)) {
                    this.POWERPLANTIDField = value;
                    this.RaisePropertyChanged("POWERPLANTID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int POWERUNITID {
            get {
                return this.POWERUNITIDField;
            }
            set {
                if ((this.POWERUNITIDField.Equals(value) != true)) {
                    this.POWERUNITIDField = value;
                    this.RaisePropertyChanged("POWERUNITID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> PowerEfficiencyFactor {
            get {
                return this.PowerEfficiencyFactorField;
            }
            set {
                if ((this.PowerEfficiencyFactorField.Equals(value) != true)) {
                    this.PowerEfficiencyFactorField = value;
                    this.RaisePropertyChanged("PowerEfficiencyFactor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> PrimaerDownDoubleMW {
            get {
                return this.PrimaerDownDoubleMWField;
            }
            set {
                if ((this.PrimaerDownDoubleMWField.Equals(value) != true)) {
                    this.PrimaerDownDoubleMWField = value;
                    this.RaisePropertyChanged("PrimaerDownDoubleMW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> PrimaerDownSingleMW {
            get {
                return this.PrimaerDownSingleMWField;
            }
            set {
                if ((this.PrimaerDownSingleMWField.Equals(value) != true)) {
                    this.PrimaerDownSingleMWField = value;
                    this.RaisePropertyChanged("PrimaerDownSingleMW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PrimaerReserve {
            get {
                return this.PrimaerReserveField;
            }
            set {
                if ((this.PrimaerReserveField.Equals(value) != true)) {
                    this.PrimaerReserveField = value;
                    this.RaisePropertyChanged("PrimaerReserve");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> PrimaerUpDoubleMW {
            get {
                return this.PrimaerUpDoubleMWField;
            }
            set {
                if ((this.PrimaerUpDoubleMWField.Equals(value) != true)) {
                    this.PrimaerUpDoubleMWField = value;
                    this.RaisePropertyChanged("PrimaerUpDoubleMW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> PrimaerUpSingleMW {
            get {
                return this.PrimaerUpSingleMWField;
            }
            set {
                if ((this.PrimaerUpSingleMWField.Equals(value) != true)) {
                    this.PrimaerUpSingleMWField = value;
                    this.RaisePropertyChanged("PrimaerUpSingleMW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> STARTTID {
            get {
                return this.STARTTIDField;
            }
            set {
                if ((this.STARTTIDField.Equals(value) != true)) {
                    this.STARTTIDField = value;
                    this.RaisePropertyChanged("STARTTID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> STOPTID {
            get {
                return this.STOPTIDField;
            }
            set {
                if ((this.STOPTIDField.Equals(value) != true)) {
                    this.STOPTIDField = value;
                    this.RaisePropertyChanged("STOPTID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> VARMRAMPEOP {
            get {
                return this.VARMRAMPEOPField;
            }
            set {
                if ((this.VARMRAMPEOPField.Equals(value) != true)) {
                    this.VARMRAMPEOPField = value;
                    this.RaisePropertyChanged("VARMRAMPEOP");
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="T_PowerPlantDataLog", Namespace="http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    [System.SerializableAttribute()]
    public partial class T_PowerPlantDataLog : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> HeatProdValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> HeatProdValue2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsForecastField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsHisValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PowerPlantIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> TankValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TimeStampUTCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> WaterTankValueField;
        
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
        public System.Nullable<double> HeatProdValue {
            get {
                return this.HeatProdValueField;
            }
            set {
                if ((this.HeatProdValueField.Equals(value) != true)) {
                    this.HeatProdValueField = value;
                    this.RaisePropertyChanged("HeatProdValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> HeatProdValue2 {
            get {
                return this.HeatProdValue2Field;
            }
            set {
                if ((this.HeatProdValue2Field.Equals(value) != true)) {
                    this.HeatProdValue2Field = value;
                    this.RaisePropertyChanged("HeatProdValue2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsForecast {
            get {
                return this.IsForecastField;
            }
            set {
                if ((this.IsForecastField.Equals(value) != true)) {
                    this.IsForecastField = value;
                    this.RaisePropertyChanged("IsForecast");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsHisValue {
            get {
                return this.IsHisValueField;
            }
            set {
                if ((this.IsHisValueField.Equals(value) != true)) {
                    this.IsHisValueField = value;
                    this.RaisePropertyChanged("IsHisValue");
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
        public System.Nullable<double> TankValue {
            get {
                return this.TankValueField;
            }
            set {
                if ((this.TankValueField.Equals(value) != true)) {
                    this.TankValueField = value;
                    this.RaisePropertyChanged("TankValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TimeStampUTC {
            get {
                return this.TimeStampUTCField;
            }
            set {
                if ((this.TimeStampUTCField.Equals(value) != true)) {
                    this.TimeStampUTCField = value;
                    this.RaisePropertyChanged("TimeStampUTC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> WaterTankValue {
            get {
                return this.WaterTankValueField;
            }
            set {
                if ((this.WaterTankValueField.Equals(value) != true)) {
                    this.WaterTankValueField = value;
                    this.RaisePropertyChanged("WaterTankValue");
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="T_HeatForecast", Namespace="http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    [System.SerializableAttribute()]
    public partial class T_HeatForecast : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ActualHeatUsageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ExpctedAbPlantMWhField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ExpctedAbPlantMWh2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ForecastBarometerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ForecastCreatedTime_UTCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ForecastRainField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ForecastSolarRadiationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ForecastTempField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ForecastUVField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ForecastWindDirField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ForecastWindSpeedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime PeriodStart_UTCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PowerPlantIDField;
        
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
        public System.Nullable<decimal> ActualHeatUsage {
            get {
                return this.ActualHeatUsageField;
            }
            set {
                if ((this.ActualHeatUsageField.Equals(value) != true)) {
                    this.ActualHeatUsageField = value;
                    this.RaisePropertyChanged("ActualHeatUsage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ExpctedAbPlantMWh {
            get {
                return this.ExpctedAbPlantMWhField;
            }
            set {
                if ((this.ExpctedAbPlantMWhField.Equals(value) != true)) {
                    this.ExpctedAbPlantMWhField = value;
                    this.RaisePropertyChanged("ExpctedAbPlantMWh");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ExpctedAbPlantMWh2 {
            get {
                return this.ExpctedAbPlantMWh2Field;
            }
            set {
                if ((this.ExpctedAbPlantMWh2Field.Equals(value) != true)) {
                    this.ExpctedAbPlantMWh2Field = value;
                    this.RaisePropertyChanged("ExpctedAbPlantMWh2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ForecastBarometer {
            get {
                return this.ForecastBarometerField;
            }
            set {
                if ((this.ForecastBarometerField.Equals(value) != true)) {
                    this.ForecastBarometerField = value;
                    this.RaisePropertyChanged("ForecastBarometer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ForecastCreatedTime_UTC {
            get {
                return this.ForecastCreatedTime_UTCField;
            }
            set {
                if ((this.ForecastCreatedTime_UTCField.Equals(value) != true)) {
                    this.ForecastCreatedTime_UTCField = value;
                    this.RaisePropertyChanged("ForecastCreatedTime_UTC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ForecastRain {
            get {
                return this.ForecastRainField;
            }
            set {
                if ((this.ForecastRainField.Equals(value) != true)) {
                    this.ForecastRainField = value;
                    this.RaisePropertyChanged("ForecastRain");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ForecastSolarRadiation {
            get {
                return this.ForecastSolarRadiationField;
            }
            set {
                if ((this.ForecastSolarRadiationField.Equals(value) != true)) {
                    this.ForecastSolarRadiationField = value;
                    this.RaisePropertyChanged("ForecastSolarRadiation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ForecastTemp {
            get {
                return this.ForecastTempField;
            }
            set {
                if ((this.ForecastTempField.Equals(value) != true)) {
                    this.ForecastTempField = value;
                    this.RaisePropertyChanged("ForecastTemp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ForecastUV {
            get {
                return this.ForecastUVField;
            }
            set {
                if ((this.ForecastUVField.Equals(value) != true)) {
                    this.ForecastUVField = value;
                    this.RaisePropertyChanged("ForecastUV");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ForecastWindDir {
            get {
                return this.ForecastWindDirField;
            }
            set {
                if ((this.ForecastWindDirField.Equals(value) != true)) {
                    this.ForecastWindDirField = value;
                    this.RaisePropertyChanged("ForecastWindDir");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ForecastWindSpeed {
            get {
                return this.ForecastWindSpeedField;
            }
            set {
                if ((this.ForecastWindSpeedField.Equals(value) != true)) {
                    this.ForecastWindSpeedField = value;
                    this.RaisePropertyChanged("ForecastWindSpeed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PeriodStart_UTC {
            get {
                return this.PeriodStart_UTCField;
            }
            set {
                if ((this.PeriodStart_UTCField.Equals(value) != true)) {
                    this.PeriodStart_UTCField = value;
                    this.RaisePropertyChanged("PeriodStart_UTC");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="T_SolarHeatProduction", Namespace="http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    [System.SerializableAttribute()]
    public partial class T_SolarHeatProduction : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime Hour_UTCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PowerPlantIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> SolarHeatProduction_MWhField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> SolarHeatProduction_Whm2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> SolarRadiationField;
        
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
        public System.DateTime Hour_UTC {
            get {
                return this.Hour_UTCField;
            }
            set {
                if ((this.Hour_UTCField.Equals(value) != true)) {
                    this.Hour_UTCField = value;
                    this.RaisePropertyChanged("Hour_UTC");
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
        public System.Nullable<double> SolarHeatProduction_MWh {
            get {
                return this.SolarHeatProduction_MWhField;
            }
            set {
                if ((this.SolarHeatProduction_MWhField.Equals(value) != true)) {
                    this.SolarHeatProduction_MWhField = value;
                    this.RaisePropertyChanged("SolarHeatProduction_MWh");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> SolarHeatProduction_Whm2 {
            get {
                return this.SolarHeatProduction_Whm2Field;
            }
            set {
                if ((this.SolarHeatProduction_Whm2Field.Equals(value) != true)) {
                    this.SolarHeatProduction_Whm2Field = value;
                    this.RaisePropertyChanged("SolarHeatProduction_Whm2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> SolarRadiation {
            get {
                return this.SolarRadiationField;
            }
            set {
                if ((this.SolarRadiationField.Equals(value) != true)) {
                    this.SolarRadiationField = value;
                    this.RaisePropertyChanged("SolarRadiation");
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="V_SpotPriceData", Namespace="http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    [System.SerializableAttribute()]
    public partial class V_SpotPriceData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ForecastHourUTCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GeoSystemIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ModifiedDateLocalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriceDKKField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PriceTypeField;
        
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
        public System.DateTime ForecastHourUTC {
            get {
                return this.ForecastHourUTCField;
            }
            set {
                if ((this.ForecastHourUTCField.Equals(value) != true)) {
                    this.ForecastHourUTCField = value;
                    this.RaisePropertyChanged("ForecastHourUTC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GeoSystemID {
            get {
                return this.GeoSystemIDField;
            }
            set {
                if ((this.GeoSystemIDField.Equals(value) != true)) {
                    this.GeoSystemIDField = value;
                    this.RaisePropertyChanged("GeoSystemID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ModifiedDateLocal {
            get {
                return this.ModifiedDateLocalField;
            }
            set {
                if ((this.ModifiedDateLocalField.Equals(value) != true)) {
                    this.ModifiedDateLocalField = value;
                    this.RaisePropertyChanged("ModifiedDateLocal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PriceDKK {
            get {
                return this.PriceDKKField;
            }
            set {
                if ((this.PriceDKKField.Equals(value) != true)) {
                    this.PriceDKKField = value;
                    this.RaisePropertyChanged("PriceDKK");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PriceType {
            get {
                return this.PriceTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.PriceTypeField, value) != true)) {
                    this.PriceTypeField = value;
                    this.RaisePropertyChanged("PriceType");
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
