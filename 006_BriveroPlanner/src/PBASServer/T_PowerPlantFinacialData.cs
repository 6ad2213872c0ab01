namespace Brivero.Planner.PBASServer {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="T_PowerPlantFinacialData", Namespace="http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    [System.SerializableAttribute()]
    public class T_PowerPlantFinacialData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> BoilerEfficiencyFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> CO2AllowanceCostField;
        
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
        private System.Nullable<float> PublicServiceObligationField;
        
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
        public System.Nullable<float> PublicServiceObligation {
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
