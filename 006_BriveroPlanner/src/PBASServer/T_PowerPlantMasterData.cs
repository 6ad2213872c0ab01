namespace Brivero.Planner.PBASServer {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="T_PowerPlantMasterData", Namespace="http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    [System.SerializableAttribute()]
    public partial class T_PowerPlantMasterData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
        private T_PowerPlantAlterntiveHeatSource[] T_PowerPlantAlterntiveHeatSourcesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private T_PowerPlantFinacialData T_PowerPlantFinacialDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private T_PowerPlantOptimizeSetting T_PowerPlantOptimizeSettingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private T_PowerUnitMasterData[] T_PowerUnitMasterDatasField;
        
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
        public T_PowerPlantAlterntiveHeatSource[] T_PowerPlantAlterntiveHeatSources {
            get {
                return this.T_PowerPlantAlterntiveHeatSourcesField;
            }
            set {
                if ((object.ReferenceEquals(this.T_PowerPlantAlterntiveHeatSourcesField, value) != true)) {
                    this.T_PowerPlantAlterntiveHeatSourcesField = value;
                    this.RaisePropertyChanged("T_PowerPlantAlterntiveHeatSources");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public T_PowerPlantFinacialData T_PowerPlantFinacialData {
            get {
                return this.T_PowerPlantFinacialDataField;
            }
            set {
                if ((object.ReferenceEquals(this.T_PowerPlantFinacialDataField, value) != true)) {
                    this.T_PowerPlantFinacialDataField = value;
                    this.RaisePropertyChanged("T_PowerPlantFinacialData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public T_PowerPlantOptimizeSetting T_PowerPlantOptimizeSetting {
            get {
                return this.T_PowerPlantOptimizeSettingField;
            }
            set {
                if ((object.ReferenceEquals(this.T_PowerPlantOptimizeSettingField, value) != true)) {
                    this.T_PowerPlantOptimizeSettingField = value;
                    this.RaisePropertyChanged("T_PowerPlantOptimizeSetting");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public T_PowerUnitMasterData[] T_PowerUnitMasterDatas {
            get {
                return this.T_PowerUnitMasterDatasField;
            }
            set {
                if ((object.ReferenceEquals(this.T_PowerUnitMasterDatasField, value) != true)) {
                    this.T_PowerUnitMasterDatasField = value;
                    this.RaisePropertyChanged("T_PowerUnitMasterDatas");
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
}
