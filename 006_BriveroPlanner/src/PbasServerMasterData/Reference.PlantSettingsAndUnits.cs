namespace Brivero.Planner.PbasServerMasterData {
    [System.Runtime.Serialization.DataContractAttribute(Name="T_PowerPlantOptimizeSetting", Namespace="http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class T_PowerPlantOptimizeSetting : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BoilerOutputEqualsOfftakeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double BoilerStopsAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BoilerToTankField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double BolierStartAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ExpectBoilerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastUpdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastUpdateUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PowerPlantIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SplitBlockBidsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SplitHourBidsField;
        
        /// <remarks/>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BoilerOutputEqualsOfftake {
            get {
                return this.BoilerOutputEqualsOfftakeField;
            }
            set {
                if ((this.BoilerOutputEqualsOfftakeField.Equals(value) != true)) {
                    this.BoilerOutputEqualsOfftakeField = value;
                    this.RaisePropertyChanged("BoilerOutputEqualsOfftake");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double BoilerStopsAt {
            get {
                return this.BoilerStopsAtField;
            }
            set {
                if ((this.BoilerStopsAtField.Equals(value) != true)) {
                    this.BoilerStopsAtField = value;
                    this.RaisePropertyChanged("BoilerStopsAt");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BoilerToTank {
            get {
                return this.BoilerToTankField;
            }
            set {
                if ((this.BoilerToTankField.Equals(value) != true)) {
                    this.BoilerToTankField = value;
                    this.RaisePropertyChanged("BoilerToTank");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double BolierStartAt {
            get {
                return this.BolierStartAtField;
            }
            set {
                if ((this.BolierStartAtField.Equals(value) != true)) {
                    this.BolierStartAtField = value;
                    this.RaisePropertyChanged("BolierStartAt");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ExpectBoiler {
            get {
                return this.ExpectBoilerField;
            }
            set {
                if ((this.ExpectBoilerField.Equals(value) != true)) {
                    this.ExpectBoilerField = value;
                    this.RaisePropertyChanged("ExpectBoiler");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SplitBlockBids {
            get {
                return this.SplitBlockBidsField;
            }
            set {
                if ((this.SplitBlockBidsField.Equals(value) != true)) {
                    this.SplitBlockBidsField = value;
                    this.RaisePropertyChanged("SplitBlockBids");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SplitHourBids {
            get {
                return this.SplitHourBidsField;
            }
            set {
                if ((this.SplitHourBidsField.Equals(value) != true)) {
                    this.SplitHourBidsField = value;
                    this.RaisePropertyChanged("SplitHourBids");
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="T_PowerPlantAlterntiveHeatSource", Namespace="http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class T_PowerPlantAlterntiveHeatSource : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> MaxHeatEffectField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PowerPlantIDField;
        
        /// <remarks/>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> MaxHeatEffect {
            get {
                return this.MaxHeatEffectField;
            }
            set {
                if ((this.MaxHeatEffectField.Equals(value) != true)) {
                    this.MaxHeatEffectField = value;
                    this.RaisePropertyChanged("MaxHeatEffect");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="T_PowerUnitMasterData", Namespace="http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class T_PowerUnitMasterData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
        private Brivero.Planner.PbasServerMasterData.T_PowerUnitOptimizeSetting T_PowerUnitOptimizeSettingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> TotalEfficiencyFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> TradeAppendixField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> UseFormulaVField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UsesGasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Brivero.Planner.PbasServerMasterData.V_PBAS_BIDPATTERN[] V_PBAS_BIDPATTERNsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Brivero.Planner.PbasServerMasterData.V_PBAS_PowerUnit[] V_PBAS_PowerUnitsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> WaterConsumptionField;
        
        /// <remarks/>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Brivero.Planner.PbasServerMasterData.T_PowerUnitOptimizeSetting T_PowerUnitOptimizeSetting {
            get {
                return this.T_PowerUnitOptimizeSettingField;
            }
            set {
                if ((object.ReferenceEquals(this.T_PowerUnitOptimizeSettingField, value) != true)) {
                    this.T_PowerUnitOptimizeSettingField = value;
                    this.RaisePropertyChanged("T_PowerUnitOptimizeSetting");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Brivero.Planner.PbasServerMasterData.V_PBAS_BIDPATTERN[] V_PBAS_BIDPATTERNs {
            get {
                return this.V_PBAS_BIDPATTERNsField;
            }
            set {
                if ((object.ReferenceEquals(this.V_PBAS_BIDPATTERNsField, value) != true)) {
                    this.V_PBAS_BIDPATTERNsField = value;
                    this.RaisePropertyChanged("V_PBAS_BIDPATTERNs");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Brivero.Planner.PbasServerMasterData.V_PBAS_PowerUnit[] V_PBAS_PowerUnits {
            get {
                return this.V_PBAS_PowerUnitsField;
            }
            set {
                if ((object.ReferenceEquals(this.V_PBAS_PowerUnitsField, value) != true)) {
                    this.V_PBAS_PowerUnitsField = value;
                    this.RaisePropertyChanged("V_PBAS_PowerUnits");
                }
            }
        }
        
        /// <remarks/>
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
