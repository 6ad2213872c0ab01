namespace Brivero.Planner.PBASServer {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="T_PowerUnitMasterData_BL", Namespace="http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    [System.SerializableAttribute()]
    public class T_PowerUnitMasterData_BL : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DistributionElField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DriftVedligeholdElkedelPrMWhElField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ALVAVELIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EffectPathField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> GasCorrectionFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HeatToTankField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double InternalPowerUsageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsOnThreeTierTermsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastUnitCleanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastUpdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastUpdateUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MargPriceCompareUnitIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> OMCostPowerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> OptimizeDefaultProductionTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PowerCCPathField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> PowerEfficiencyFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PowerPlantIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PowerUnitIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RunningReportSignalTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StartCost1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StartCost2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StartCost3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StartCost4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> SystemTariffField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private T_PowerPlantMasterData_BL T_PowerPlantMasterData_BLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private T_PowerUnitDataLog_BL[] T_PowerUnitDataLog_BLsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private T_PowerUnitOptimizeSettings_BL T_PowerUnitOptimizeSettings_BLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> TotalEfficiencyFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> TradeAppendixField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> UseFormulaVField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UsesGasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> WaterConsumptionField;
        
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
        public System.Nullable<double> DistributionEl {
            get {
                return this.DistributionElField;
            }
            set {
                if ((this.DistributionElField.Equals(value) != true)) {
                    this.DistributionElField = value;
                    this.RaisePropertyChanged("DistributionEl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> DriftVedligeholdElkedelPrMWhEl {
            get {
                return this.DriftVedligeholdElkedelPrMWhElField;
            }
            set {
                if ((this.DriftVedligeholdElkedelPrMWhElField.Equals(value) != true)) {
                    this.DriftVedligeholdElkedelPrMWhElField = value;
                    this.RaisePropertyChanged("DriftVedligeholdElkedelPrMWhEl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ALVAVELId {
            get {
                return this.ALVAVELIdField;
            }
            set {
                if ((this.ALVAVELIdField.Equals(value) != true)) {
                    this.ALVAVELIdField = value;
                    this.RaisePropertyChanged("ALVAVELId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EffectPath {
            get {
                return this.EffectPathField;
            }
            set {
                if ((object.ReferenceEquals(this.EffectPathField, value) != true)) {
                    this.EffectPathField = value;
                    this.RaisePropertyChanged("EffectPath");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> GasCorrectionFactor {
            get {
                return this.GasCorrectionFactorField;
            }
            set {
                if ((this.GasCorrectionFactorField.Equals(value) != true)) {
                    this.GasCorrectionFactorField = value;
                    this.RaisePropertyChanged("GasCorrectionFactor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HeatToTank {
            get {
                return this.HeatToTankField;
            }
            set {
                if ((this.HeatToTankField.Equals(value) != true)) {
                    this.HeatToTankField = value;
                    this.RaisePropertyChanged("HeatToTank");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double InternalPowerUsage {
            get {
                return this.InternalPowerUsageField;
            }
            set {
                if ((this.InternalPowerUsageField.Equals(value) != true)) {
                    this.InternalPowerUsageField = value;
                    this.RaisePropertyChanged("InternalPowerUsage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsOnThreeTierTerms {
            get {
                return this.IsOnThreeTierTermsField;
            }
            set {
                if ((this.IsOnThreeTierTermsField.Equals(value) != true)) {
                    this.IsOnThreeTierTermsField = value;
                    this.RaisePropertyChanged("IsOnThreeTierTerms");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastUnitClean {
            get {
                return this.LastUnitCleanField;
            }
            set {
                if ((this.LastUnitCleanField.Equals(value) != true)) {
                    this.LastUnitCleanField = value;
                    this.RaisePropertyChanged("LastUnitClean");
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
        public System.Nullable<int> MargPriceCompareUnitId {
            get {
                return this.MargPriceCompareUnitIdField;
            }
            set {
                if ((this.MargPriceCompareUnitIdField.Equals(value) != true)) {
                    this.MargPriceCompareUnitIdField = value;
                    this.RaisePropertyChanged("MargPriceCompareUnitId");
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
        public System.Nullable<int> OptimizeDefaultProductionType {
            get {
                return this.OptimizeDefaultProductionTypeField;
            }
            set {
                if ((this.OptimizeDefaultProductionTypeField.Equals(value) != true)) {
                    this.OptimizeDefaultProductionTypeField = value;
                    this.RaisePropertyChanged("OptimizeDefaultProductionType");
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
        public int RunningReportSignalType {
            get {
                return this.RunningReportSignalTypeField;
            }
            set {
                if ((this.RunningReportSignalTypeField.Equals(value) != true)) {
                    this.RunningReportSignalTypeField = value;
                    this.RaisePropertyChanged("RunningReportSignalType");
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
        public System.Nullable<double> SystemTariff {
            get {
                return this.SystemTariffField;
            }
            set {
                if ((this.SystemTariffField.Equals(value) != true)) {
                    this.SystemTariffField = value;
                    this.RaisePropertyChanged("SystemTariff");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public T_PowerUnitDataLog_BL[] T_PowerUnitDataLog_BLs {
            get {
                return this.T_PowerUnitDataLog_BLsField;
            }
            set {
                if ((object.ReferenceEquals(this.T_PowerUnitDataLog_BLsField, value) != true)) {
                    this.T_PowerUnitDataLog_BLsField = value;
                    this.RaisePropertyChanged("T_PowerUnitDataLog_BLs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public T_PowerUnitOptimizeSettings_BL T_PowerUnitOptimizeSettings_BL {
            get {
                return this.T_PowerUnitOptimizeSettings_BLField;
            }
            set {
                if ((object.ReferenceEquals(this.T_PowerUnitOptimizeSettings_BLField, value) != true)) {
                    this.T_PowerUnitOptimizeSettings_BLField = value;
                    this.RaisePropertyChanged("T_PowerUnitOptimizeSettings_BL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> TotalEfficiencyFactor {
            get {
                return this.TotalEfficiencyFactorField;
            }
            set {
                if ((this.TotalEfficiencyFactorField.Equals(value) != true)) {
                    this.TotalEfficiencyFactorField = value;
                    this.RaisePropertyChanged("TotalEfficiencyFactor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> TradeAppendix {
            get {
                return this.TradeAppendixField;
            }
            set {
                if ((this.TradeAppendixField.Equals(value) != true)) {
                    this.TradeAppendixField = value;
                    this.RaisePropertyChanged("TradeAppendix");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> UseFormulaV {
            get {
                return this.UseFormulaVField;
            }
            set {
                if ((this.UseFormulaVField.Equals(value) != true)) {
                    this.UseFormulaVField = value;
                    this.RaisePropertyChanged("UseFormulaV");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UsesGas {
            get {
                return this.UsesGasField;
            }
            set {
                if ((this.UsesGasField.Equals(value) != true)) {
                    this.UsesGasField = value;
                    this.RaisePropertyChanged("UsesGas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> WaterConsumption {
            get {
                return this.WaterConsumptionField;
            }
            set {
                if ((this.WaterConsumptionField.Equals(value) != true)) {
                    this.WaterConsumptionField = value;
                    this.RaisePropertyChanged("WaterConsumption");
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
