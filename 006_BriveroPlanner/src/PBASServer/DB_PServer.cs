namespace Brivero.Planner.PBASServer {
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="T_PowerPlantMasterData_BL", Namespace="http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public class T_PowerPlantMasterData_BL : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> AnalogMesValuesOKField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> BoilerEfficiencyFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BoilerUsesGasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DisplayNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> HeatForecastCorrectionFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HeatUsagePathField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HeatUsagePath2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastUpdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastUpdateUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> LatitudeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> LongitudeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> MaxTankCapacityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> BRIVEROPlanningField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> BRIVEROPlanningProspectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NearestDMIPointField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PowerCCPathField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PowerPlantIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RunningReportDateSpanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool RunningReportHeatProdBoilersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RunningReportMwFormatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool RunningReportTurbinesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> SolarEfficiencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SolarPanelAreaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private T_PowerPlantFinacialData_BL T_PowerPlantFinacialData_BLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private T_PowerUnitMasterData_BL[] T_PowerUnitMasterData_BLsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TankLowerLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> TankLowerLimitPlanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TankPathField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TankUpperLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> TankUpperLimitPlanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> WaterTankChargeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> WaterTankLowerLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> WaterTankUpperLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZipCodeField;
        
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
        public bool Active {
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
        public string Address {
            get {
                return this.AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.AddressField, value) != true)) {
                    this.AddressField = value;
                    this.RaisePropertyChanged("Address");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AnalogMesValuesOK {
            get {
                return this.AnalogMesValuesOKField;
            }
            set {
                if ((this.AnalogMesValuesOKField.Equals(value) != true)) {
                    this.AnalogMesValuesOKField = value;
                    this.RaisePropertyChanged("AnalogMesValuesOK");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> BoilerEfficiencyFactor {
            get {
                return this.BoilerEfficiencyFactorField;
            }
            set {
                if ((this.BoilerEfficiencyFactorField.Equals(value) != true)) {
                    this.BoilerEfficiencyFactorField = value;
                    this.RaisePropertyChanged("BoilerEfficiencyFactor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BoilerUsesGas {
            get {
                return this.BoilerUsesGasField;
            }
            set {
                if ((this.BoilerUsesGasField.Equals(value) != true)) {
                    this.BoilerUsesGasField = value;
                    this.RaisePropertyChanged("BoilerUsesGas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City {
            get {
                return this.CityField;
            }
            set {
                if ((object.ReferenceEquals(this.CityField, value) != true)) {
                    this.CityField = value;
                    this.RaisePropertyChanged("City");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Country {
            get {
                return this.CountryField;
            }
            set {
                if ((object.ReferenceEquals(this.CountryField, value) != true)) {
                    this.CountryField = value;
                    this.RaisePropertyChanged("Country");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName {
            get {
                return this.DisplayNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DisplayNameField, value) != true)) {
                    this.DisplayNameField = value;
                    this.RaisePropertyChanged("DisplayName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> HeatForecastCorrectionFactor {
            get {
                return this.HeatForecastCorrectionFactorField;
            }
            set {
                if ((this.HeatForecastCorrectionFactorField.Equals(value) != true)) {
                    this.HeatForecastCorrectionFactorField = value;
                    this.RaisePropertyChanged("HeatForecastCorrectionFactor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HeatUsagePath {
            get {
                return this.HeatUsagePathField;
            }
            set {
                if ((object.ReferenceEquals(this.HeatUsagePathField, value) != true)) {
                    this.HeatUsagePathField = value;
                    this.RaisePropertyChanged("HeatUsagePath");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HeatUsagePath2 {
            get {
                return this.HeatUsagePath2Field;
            }
            set {
                if ((object.ReferenceEquals(this.HeatUsagePath2Field, value) != true)) {
                    this.HeatUsagePath2Field = value;
                    this.RaisePropertyChanged("HeatUsagePath2");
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
        public System.Nullable<decimal> Latitude {
            get {
                return this.LatitudeField;
            }
            set {
                if ((this.LatitudeField.Equals(value) != true)) {
                    this.LatitudeField = value;
                    this.RaisePropertyChanged("Latitude");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Longitude {
            get {
                return this.LongitudeField;
            }
            set {
                if ((this.LongitudeField.Equals(value) != true)) {
                    this.LongitudeField = value;
                    this.RaisePropertyChanged("Longitude");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> MaxTankCapacity {
            get {
                return this.MaxTankCapacityField;
            }
            set {
                if ((this.MaxTankCapacityField.Equals(value) != true)) {
                    this.MaxTankCapacityField = value;
                    this.RaisePropertyChanged("MaxTankCapacity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> BRIVEROPlanning {
            get {
                return this.BRIVEROPlanningField;
            }
            set {
                if ((this.BRIVEROPlanningField.Equals(value) != true)) {
                    this.BRIVEROPlanningField = value;
                    this.RaisePropertyChanged("BRIVEROPlanning");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> BRIVEROPlanningProspect {
            get {
                return this.BRIVEROPlanningProspectField;
            }
            set {
                if ((this.BRIVEROPlanningProspectField.Equals(value) != true)) {
                    this.BRIVEROPlanningProspectField = value;
                    this.RaisePropertyChanged("BRIVEROPlanningProspect");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NearestDMIPoint {
            get {
                return this.NearestDMIPointField;
            }
            set {
                if ((this.NearestDMIPointField.Equals(value) != true)) {
                    this.NearestDMIPointField = value;
                    this.RaisePropertyChanged("NearestDMIPoint");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PowerCCPath {
            get {
                return this.PowerCCPathField;
            }
            set {
                if ((object.ReferenceEquals(this.PowerCCPathField, value) != true)) {
                    this.PowerCCPathField = value;
                    this.RaisePropertyChanged("PowerCCPath");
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
        public int RunningReportDateSpan {
            get {
                return this.RunningReportDateSpanField;
            }
            set {
                if ((this.RunningReportDateSpanField.Equals(value) != true)) {
                    this.RunningReportDateSpanField = value;
                    this.RaisePropertyChanged("RunningReportDateSpan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RunningReportHeatProdBoilers {
            get {
                return this.RunningReportHeatProdBoilersField;
            }
            set {
                if ((this.RunningReportHeatProdBoilersField.Equals(value) != true)) {
                    this.RunningReportHeatProdBoilersField = value;
                    this.RaisePropertyChanged("RunningReportHeatProdBoilers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RunningReportMwFormat {
            get {
                return this.RunningReportMwFormatField;
            }
            set {
                if ((object.ReferenceEquals(this.RunningReportMwFormatField, value) != true)) {
                    this.RunningReportMwFormatField = value;
                    this.RaisePropertyChanged("RunningReportMwFormat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RunningReportTurbines {
            get {
                return this.RunningReportTurbinesField;
            }
            set {
                if ((this.RunningReportTurbinesField.Equals(value) != true)) {
                    this.RunningReportTurbinesField = value;
                    this.RaisePropertyChanged("RunningReportTurbines");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> SolarEfficiency {
            get {
                return this.SolarEfficiencyField;
            }
            set {
                if ((this.SolarEfficiencyField.Equals(value) != true)) {
                    this.SolarEfficiencyField = value;
                    this.RaisePropertyChanged("SolarEfficiency");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SolarPanelArea {
            get {
                return this.SolarPanelAreaField;
            }
            set {
                if ((this.SolarPanelAreaField.Equals(value) != true)) {
                    this.SolarPanelAreaField = value;
                    this.RaisePropertyChanged("SolarPanelArea");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public T_PowerPlantFinacialData_BL T_PowerPlantFinacialData_BL {
            get {
                return this.T_PowerPlantFinacialData_BLField;
            }
            set {
                if ((object.ReferenceEquals(this.T_PowerPlantFinacialData_BLField, value) != true)) {
                    this.T_PowerPlantFinacialData_BLField = value;
                    this.RaisePropertyChanged("T_PowerPlantFinacialData_BL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public T_PowerUnitMasterData_BL[] T_PowerUnitMasterData_BLs {
            get {
                return this.T_PowerUnitMasterData_BLsField;
            }
            set {
                if ((object.ReferenceEquals(this.T_PowerUnitMasterData_BLsField, value) != true)) {
                    this.T_PowerUnitMasterData_BLsField = value;
                    this.RaisePropertyChanged("T_PowerUnitMasterData_BLs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TankLowerLimit {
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
        public System.Nullable<double> TankLowerLimitPlan {
            get {
                return this.TankLowerLimitPlanField;
            }
            set {
                if ((this.TankLowerLimitPlanField.Equals(value) != true)) {
                    this.TankLowerLimitPlanField = value;
                    this.RaisePropertyChanged("TankLowerLimitPlan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TankPath {
            get {
                return this.TankPathField;
            }
            set {
                if ((object.ReferenceEquals(this.TankPathField, value) != true)) {
                    this.TankPathField = value;
                    this.RaisePropertyChanged("TankPath");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TankUpperLimit {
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
        public System.Nullable<double> TankUpperLimitPlan {
            get {
                return this.TankUpperLimitPlanField;
            }
            set {
                if ((this.TankUpperLimitPlanField.Equals(value) != true)) {
                    this.TankUpperLimitPlanField = value;
                    this.RaisePropertyChanged("TankUpperLimitPlan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> WaterTankCharge {
            get {
                return this.WaterTankChargeField;
            }
            set {
                if ((this.WaterTankChargeField.Equals(value) != true)) {
                    this.WaterTankChargeField = value;
                    this.RaisePropertyChanged("WaterTankCharge");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> WaterTankLowerLimit {
            get {
                return this.WaterTankLowerLimitField;
            }
            set {
                if ((this.WaterTankLowerLimitField.Equals(value) != true)) {
                    this.WaterTankLowerLimitField = value;
                    this.RaisePropertyChanged("WaterTankLowerLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> WaterTankUpperLimit {
            get {
                return this.WaterTankUpperLimitField;
            }
            set {
                if ((this.WaterTankUpperLimitField.Equals(value) != true)) {
                    this.WaterTankUpperLimitField = value;
                    this.RaisePropertyChanged("WaterTankUpperLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZipCode {
            get {
                return this.ZipCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ZipCodeField, value) != true)) {
                    this.ZipCodeField = value;
                    this.RaisePropertyChanged("ZipCode");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="T_PowerPlantFinacialData_BL", Namespace="http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public class T_PowerPlantFinacialData_BL : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> BoilerEfficiencyFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> CO2AllowanceCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DefaultCurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double GasBrokerFeeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double GasCorrectionPercentageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> GasCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> GasFlowMaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GasPriceToUseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double GasTransportCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte GasUnitToUseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastUpdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastUpdateUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> OMCostBoilerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> OMCostPowerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PowerPlantIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> PowerProductionSubsidyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> PublicServiceObligationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StartCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StartCost1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StartCost2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StartCost3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StartCost4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private T_PowerPlantMasterData_BL T_PowerPlantMasterData_BLField;
        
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
        public System.Nullable<double> BoilerEfficiencyFactor {
            get {
                return this.BoilerEfficiencyFactorField;
            }
            set {
                if ((this.BoilerEfficiencyFactorField.Equals(value) != true)) {
                    this.BoilerEfficiencyFactorField = value;
                    this.RaisePropertyChanged("BoilerEfficiencyFactor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> CO2AllowanceCost {
            get {
                return this.CO2AllowanceCostField;
            }
            set {
                if ((this.CO2AllowanceCostField.Equals(value) != true)) {
                    this.CO2AllowanceCostField = value;
                    this.RaisePropertyChanged("CO2AllowanceCost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DefaultCurrency {
            get {
                return this.DefaultCurrencyField;
            }
            set {
                if ((this.DefaultCurrencyField.Equals(value) != true)) {
                    this.DefaultCurrencyField = value;
                    this.RaisePropertyChanged("DefaultCurrency");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double GasBrokerFee {
            get {
                return this.GasBrokerFeeField;
            }
            set {
                if ((this.GasBrokerFeeField.Equals(value) != true)) {
                    this.GasBrokerFeeField = value;
                    this.RaisePropertyChanged("GasBrokerFee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double GasCorrectionPercentage {
            get {
                return this.GasCorrectionPercentageField;
            }
            set {
                if ((this.GasCorrectionPercentageField.Equals(value) != true)) {
                    this.GasCorrectionPercentageField = value;
                    this.RaisePropertyChanged("GasCorrectionPercentage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> GasCost {
            get {
                return this.GasCostField;
            }
            set {
                if ((this.GasCostField.Equals(value) != true)) {
                    this.GasCostField = value;
                    this.RaisePropertyChanged("GasCost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> GasFlowMax {
            get {
                return this.GasFlowMaxField;
            }
            set {
                if ((this.GasFlowMaxField.Equals(value) != true)) {
                    this.GasFlowMaxField = value;
                    this.RaisePropertyChanged("GasFlowMax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GasPriceToUse {
            get {
                return this.GasPriceToUseField;
            }
            set {
                if ((this.GasPriceToUseField.Equals(value) != true)) {
                    this.GasPriceToUseField = value;
                    this.RaisePropertyChanged("GasPriceToUse");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double GasTransportCost {
            get {
                return this.GasTransportCostField;
            }
            set {
                if ((this.GasTransportCostField.Equals(value) != true)) {
                    this.GasTransportCostField = value;
                    this.RaisePropertyChanged("GasTransportCost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte GasUnitToUse {
            get {
                return this.GasUnitToUseField;
            }
            set {
                if ((this.GasUnitToUseField.Equals(value) != true)) {
                    this.GasUnitToUseField = value;
                    this.RaisePropertyChanged("GasUnitToUse");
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
        public System.Nullable<double> OMCostBoiler {
            get {
                return this.OMCostBoilerField;
            }
            set {
                if ((this.OMCostBoilerField.Equals(value) != true)) {
                    this.OMCostBoilerField = value;
                    this.RaisePropertyChanged("OMCostBoiler");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> OMCostPower {
            get {
                return this.OMCostPowerField;
            }
            set {
                if ((this.OMCostPowerField.Equals(value) != true)) {
                    this.OMCostPowerField = value;
                    this.RaisePropertyChanged("OMCostPower");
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
        public System.Nullable<double> PowerProductionSubsidy {
            get {
                return this.PowerProductionSubsidyField;
            }
            set {
                if ((this.PowerProductionSubsidyField.Equals(value) != true)) {
                    this.PowerProductionSubsidyField = value;
                    this.RaisePropertyChanged("PowerProductionSubsidy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> PublicServiceObligation {
            get {
                return this.PublicServiceObligationField;
            }
            set {
                if ((this.PublicServiceObligationField.Equals(value) != true)) {
                    this.PublicServiceObligationField = value;
                    this.RaisePropertyChanged("PublicServiceObligation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StartCost {
            get {
                return this.StartCostField;
            }
            set {
                if ((this.StartCostField.Equals(value) != true)) {
                    this.StartCostField = value;
                    this.RaisePropertyChanged("StartCost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StartCost1 {
            get {
                return this.StartCost1Field;
            }
            set {
                if ((this.StartCost1Field.Equals(value) != true)) {
                    this.StartCost1Field = value;
                    this.RaisePropertyChanged("StartCost1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StartCost2 {
            get {
                return this.StartCost2Field;
            }
            set {
                if ((this.StartCost2Field.Equals(value) != true)) {
                    this.StartCost2Field = value;
                    this.RaisePropertyChanged("StartCost2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StartCost3 {
            get {
                return this.StartCost3Field;
            }
            set {
                if ((this.StartCost3Field.Equals(value) != true)) {
                    this.StartCost3Field = value;
                    this.RaisePropertyChanged("StartCost3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StartCost4 {
            get {
                return this.StartCost4Field;
            }
            set {
                if ((this.StartCost4Field.Equals(value) != true)) {
                    this.StartCost4Field = value;
                    this.RaisePropertyChanged("StartCost4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public T_PowerPlantMasterData_BL T_PowerPlantMasterData_BL {
            get {
                return this.T_PowerPlantMasterData_BLField;
            }
            set {
                if ((object.ReferenceEquals(this.T_PowerPlantMasterData_BLField, value) != true)) {
                    this.T_PowerPlantMasterData_BLField = value;
                    this.RaisePropertyChanged("T_PowerPlantMasterData_BL");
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
