namespace Brivero.Planner.PBASServer {
    [System.Runtime.Serialization.DataContractAttribute(Name="KPI_MaengderDTO", Namespace="http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    public class KPI_MaengderDTO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateLocalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double EKConsumptionMwActualField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double EKConsumptionMwPlanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double EKHeatProdMwActualField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double EKHeatProdMwPlanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double GKGasMwActualField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double GKGasMwPlanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double GKHeatProdMwActualField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double GKHeatProdMwPlanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double GMGasMwActualField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double GMGasMwPlanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double GMHeatProdMwActualField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double GMHeatProdMwPlanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double HTHeatProdMwActualField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double HTHeatProdMwPlanField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double HeatOfftakeMwActualField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double HeatOfftakeMwPlanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime HourStartLocalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime HourStopLocalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PlantIdField;
        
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
        public System.DateTime DateLocal {
            get {
                return this.DateLocalField;
            }
            set {
                if ((this.DateLocalField.Equals(value) != true)) {
                    this.DateLocalField = value;
                    this.RaisePropertyChanged("DateLocal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double EKConsumptionMwActual {
            get {
                return this.EKConsumptionMwActualField;
            }
            set {
                if ((this.EKConsumptionMwActualField.Equals(value) != true)) {
                    this.EKConsumptionMwActualField = value;
                    this.RaisePropertyChanged("EKConsumptionMwActual");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double EKConsumptionMwPlan {
            get {
                return this.EKConsumptionMwPlanField;
            }
            set {
                if ((this.EKConsumptionMwPlanField.Equals(value) != true)) {
                    this.EKConsumptionMwPlanField = value;
                    this.RaisePropertyChanged("EKConsumptionMwPlan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double EKHeatProdMwActual {
            get {
                return this.EKHeatProdMwActualField;
            }
            set {
                if ((this.EKHeatProdMwActualField.Equals(value) != true)) {
                    this.EKHeatProdMwActualField = value;
                    this.RaisePropertyChanged("EKHeatProdMwActual");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double EKHeatProdMwPlan {
            get {
                return this.EKHeatProdMwPlanField;
            }
            set {
                if ((this.EKHeatProdMwPlanField.Equals(value) != true)) {
                    this.EKHeatProdMwPlanField = value;
                    this.RaisePropertyChanged("EKHeatProdMwPlan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double GKGasMwActual {
            get {
                return this.GKGasMwActualField;
            }
            set {
                if ((this.GKGasMwActualField.Equals(value) != true)) {
                    this.GKGasMwActualField = value;
                    this.RaisePropertyChanged("GKGasMwActual");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double GKGasMwPlan {
            get {
                return this.GKGasMwPlanField;
            }
            set {
                if ((this.GKGasMwPlanField.Equals(value) != true)) {
                    this.GKGasMwPlanField = value;
                    this.RaisePropertyChanged("GKGasMwPlan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double GKHeatProdMwActual {
            get {
                return this.GKHeatProdMwActualField;
            }
            set {
                if ((this.GKHeatProdMwActualField.Equals(value) != true)) {
                    this.GKHeatProdMwActualField = value;
                    this.RaisePropertyChanged("GKHeatProdMwActual");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double GKHeatProdMwPlan {
            get {
                return this.GKHeatProdMwPlanField;
            }
            set {
                if ((this.GKHeatProdMwPlanField.Equals(value) != true)) {
                    this.GKHeatProdMwPlanField = value;
                    this.RaisePropertyChanged("GKHeatProdMwPlan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double GMGasMwActual {
            get {
                return this.GMGasMwActualField;
            }
            set {
                if ((this.GMGasMwActualField.Equals(value) != true)) {
                    this.GMGasMwActualField = value;
                    this.RaisePropertyChanged("GMGasMwActual");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double GMGasMwPlan {
            get {
                return this.GMGasMwPlanField;
            }
            set {
                if ((this.GMGasMwPlanField.Equals(value) != true)) {
                    this.GMGasMwPlanField = value;
                    this.RaisePropertyChanged("GMGasMwPlan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double GMHeatProdMwActual {
            get {
                return this.GMHeatProdMwActualField;
            }
            set {
                if ((this.GMHeatProdMwActualField.Equals(value) != true)) {
                    this.GMHeatProdMwActualField = value;
                    this.RaisePropertyChanged("GMHeatProdMwActual");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double GMHeatProdMwPlan {
            get {
                return this.GMHeatProdMwPlanField;
            }
            set {
                if ((this.GMHeatProdMwPlanField.Equals(value) != true)) {
                    this.GMHeatProdMwPlanField = value;
                    this.RaisePropertyChanged("GMHeatProdMwPlan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double HTHeatProdMwActual {
            get {
                return this.HTHeatProdMwActualField;
            }
            set {
                if ((this.HTHeatProdMwActualField.Equals(value) != true)) {
                    this.HTHeatProdMwActualField = value;
                    this.RaisePropertyChanged("HTHeatProdMwActual");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double HTHeatProdMwPlan {
            get {
                return this.HTHeatProdMwPlanField;
            }
            set {
                if ((this.HTHeatProdMwPlanField.Equals(value) != true)) {
                    this.HTHeatProdMwPlanField = value;
                    this.RaisePropertyChanged("HTHeatProdMwPlan");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double HeatOfftakeMwActual {
            get {
                return this.HeatOfftakeMwActualField;
            }
            set {
                if ((this.HeatOfftakeMwActualField.Equals(value) != true)) {
                    this.HeatOfftakeMwActualField = value;
                    this.RaisePropertyChanged("HeatOfftakeMwActual");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double HeatOfftakeMwPlan {
            get {
                return this.HeatOfftakeMwPlanField;
            }
            set {
                if ((this.HeatOfftakeMwPlanField.Equals(value) != true)) {
                    this.HeatOfftakeMwPlanField = value;
                    this.RaisePropertyChanged("HeatOfftakeMwPlan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime HourStartLocal {
            get {
                return this.HourStartLocalField;
            }
            set {
                if ((this.HourStartLocalField.Equals(value) != true)) {
                    this.HourStartLocalField = value;
                    this.RaisePropertyChanged("HourStartLocal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime HourStopLocal {
            get {
                return this.HourStopLocalField;
            }
            set {
                if ((this.HourStopLocalField.Equals(value) != true)) {
                    this.HourStopLocalField = value;
                    this.RaisePropertyChanged("HourStopLocal");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="Kpi_TimePricesDTO", Namespace="http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    public class Kpi_TimePricesDTO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DK1_RegularPowerPriceDownField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DK1_RegularPowerPriceUpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DK1_SpotForcastPriceBeforeLatestField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DK1_SpotForcastPriceLatestField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DK1_SpotPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DK2_FNRPriceDownField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DK2_FNRPriceUpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DK2_RegularPowerPriceDownField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DK2_RegularPowerPriceUpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DK2_SpotForcastPriceBeforeLatestField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DK2_SpotForcastPriceLatestField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DK2_SpotPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TimeField;
        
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
        public double DK1_RegularPowerPriceDown {
            get {
                return this.DK1_RegularPowerPriceDownField;
            }
            set {
                if ((this.DK1_RegularPowerPriceDownField.Equals(value) != true)) {
                    this.DK1_RegularPowerPriceDownField = value;
                    this.RaisePropertyChanged("DK1_RegularPowerPriceDown");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double DK1_RegularPowerPriceUp {
            get {
                return this.DK1_RegularPowerPriceUpField;
            }
            set {
                if ((this.DK1_RegularPowerPriceUpField.Equals(value) != true)) {
                    this.DK1_RegularPowerPriceUpField = value;
                    this.RaisePropertyChanged("DK1_RegularPowerPriceUp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double DK1_SpotForcastPriceBeforeLatest {
            get {
                return this.DK1_SpotForcastPriceBeforeLatestField;
            }
            set {
                if ((this.DK1_SpotForcastPriceBeforeLatestField.Equals(value) != true)) {
                    this.DK1_SpotForcastPriceBeforeLatestField = value;
                    this.RaisePropertyChanged("DK1_SpotForcastPriceBeforeLatest");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double DK1_SpotForcastPriceLatest {
            get {
                return this.DK1_SpotForcastPriceLatestField;
            }
            set {
                if ((this.DK1_SpotForcastPriceLatestField.Equals(value) != true)) {
                    this.DK1_SpotForcastPriceLatestField = value;
                    this.RaisePropertyChanged("DK1_SpotForcastPriceLatest");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double DK1_SpotPrice {
            get {
                return this.DK1_SpotPriceField;
            }
            set {
                if ((this.DK1_SpotPriceField.Equals(value) != true)) {
                    this.DK1_SpotPriceField = value;
                    this.RaisePropertyChanged("DK1_SpotPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double DK2_FNRPriceDown {
            get {
                return this.DK2_FNRPriceDownField;
            }
            set {
                if ((this.DK2_FNRPriceDownField.Equals(value) != true)) {
                    this.DK2_FNRPriceDownField = value;
                    this.RaisePropertyChanged("DK2_FNRPriceDown");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double DK2_FNRPriceUp {
            get {
                return this.DK2_FNRPriceUpField;
            }
            set {
                if ((this.DK2_FNRPriceUpField.Equals(value) != true)) {
                    this.DK2_FNRPriceUpField = value;
                    this.RaisePropertyChanged("DK2_FNRPriceUp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double DK2_RegularPowerPriceDown {
            get {
                return this.DK2_RegularPowerPriceDownField;
            }
            set {
                if ((this.DK2_RegularPowerPriceDownField.Equals(value) != true)) {
                    this.DK2_RegularPowerPriceDownField = value;
                    this.RaisePropertyChanged("DK2_RegularPowerPriceDown");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double DK2_RegularPowerPriceUp {
            get {
                return this.DK2_RegularPowerPriceUpField;
            }
            set {
                if ((this.DK2_RegularPowerPriceUpField.Equals(value) != true)) {
                    this.DK2_RegularPowerPriceUpField = value;
                    this.RaisePropertyChanged("DK2_RegularPowerPriceUp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double DK2_SpotForcastPriceBeforeLatest {
            get {
                return this.DK2_SpotForcastPriceBeforeLatestField;
            }
            set {
                if ((this.DK2_SpotForcastPriceBeforeLatestField.Equals(value) != true)) {
                    this.DK2_SpotForcastPriceBeforeLatestField = value;
                    this.RaisePropertyChanged("DK2_SpotForcastPriceBeforeLatest");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double DK2_SpotForcastPriceLatest {
            get {
                return this.DK2_SpotForcastPriceLatestField;
            }
            set {
                if ((this.DK2_SpotForcastPriceLatestField.Equals(value) != true)) {
                    this.DK2_SpotForcastPriceLatestField = value;
                    this.RaisePropertyChanged("DK2_SpotForcastPriceLatest");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double DK2_SpotPrice {
            get {
                return this.DK2_SpotPriceField;
            }
            set {
                if ((this.DK2_SpotPriceField.Equals(value) != true)) {
                    this.DK2_SpotPriceField = value;
                    this.RaisePropertyChanged("DK2_SpotPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Time {
            get {
                return this.TimeField;
            }
            set {
                if ((this.TimeField.Equals(value) != true)) {
                    this.TimeField = value;
                    this.RaisePropertyChanged("Time");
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

    [System.Runtime.Serialization.DataContractAttribute(Name="KPI_FnrAvailabilityDTO", Namespace="http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    public class KPI_FnrAvailabilityDTO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateLocalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FNRD1DownMwhACTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FNRD1DownMwhPlanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FNRD1DownPriceACTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FNRD1DownPricePlanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FNRD1UpMwhACTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FNRD1UpMwhPlanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FNRD1UpPriceACTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FNRD1UpPricePlanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FNRD2DownMwhACTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FNRD2DownMwhPlanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FNRD2DownPriceACTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FNRD2DownPricePlanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FNRD2UpMwhACTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FNRD2UpMwhPlanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FNRD2UpPriceACTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FNRD2UpPricePlanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime HourStartLocalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime HourStopLocalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PlantIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnitNameField;
        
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
        public System.DateTime DateLocal {
            get {
                return this.DateLocalField;
            }
            set {
                if ((this.DateLocalField.Equals(value) != true)) {
                    this.DateLocalField = value;
                    this.RaisePropertyChanged("DateLocal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FNRD1DownMwhACT {
            get {
                return this.FNRD1DownMwhACTField;
            }
            set {
                if ((this.FNRD1DownMwhACTField.Equals(value) != true)) {
                    this.FNRD1DownMwhACTField = value;
                    this.RaisePropertyChanged("FNRD1DownMwhACT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FNRD1DownMwhPlan {
            get {
                return this.FNRD1DownMwhPlanField;
            }
            set {
                if ((this.FNRD1DownMwhPlanField.Equals(value) != true)) {
                    this.FNRD1DownMwhPlanField = value;
                    this.RaisePropertyChanged("FNRD1DownMwhPlan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FNRD1DownPriceACT {
            get {
                return this.FNRD1DownPriceACTField;
            }
            set {
                if ((this.FNRD1DownPriceACTField.Equals(value) != true)) {
                    this.FNRD1DownPriceACTField = value;
                    this.RaisePropertyChanged("FNRD1DownPriceACT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FNRD1DownPricePlan {
            get {
                return this.FNRD1DownPricePlanField;
            }
            set {
                if ((this.FNRD1DownPricePlanField.Equals(value) != true)) {
                    this.FNRD1DownPricePlanField = value;
                    this.RaisePropertyChanged("FNRD1DownPricePlan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FNRD1UpMwhACT {
            get {
                return this.FNRD1UpMwhACTField;
            }
            set {
                if ((this.FNRD1UpMwhACTField.Equals(value) != true)) {
                    this.FNRD1UpMwhACTField = value;
                    this.RaisePropertyChanged("FNRD1UpMwhACT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FNRD1UpMwhPlan {
            get {
                return this.FNRD1UpMwhPlanField;
            }
            set {
                if ((this.FNRD1UpMwhPlanField.Equals(value) != true)) {
                    this.FNRD1UpMwhPlanField = value;
                    this.RaisePropertyChanged("FNRD1UpMwhPlan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FNRD1UpPriceACT {
            get {
                return this.FNRD1UpPriceACTField;
            }
            set {
                if ((this.FNRD1UpPriceACTField.Equals(value) != true)) {
                    this.FNRD1UpPriceACTField = value;
                    this.RaisePropertyChanged("FNRD1UpPriceACT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FNRD1UpPricePlan {
            get {
                return this.FNRD1UpPricePlanField;
            }
            set {
                if ((this.FNRD1UpPricePlanField.Equals(value) != true)) {
                    this.FNRD1UpPricePlanField = value;
                    this.RaisePropertyChanged("FNRD1UpPricePlan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FNRD2DownMwhACT {
            get {
                return this.FNRD2DownMwhACTField;
            }
            set {
                if ((this.FNRD2DownMwhACTField.Equals(value) != true)) {
                    this.FNRD2DownMwhACTField = value;
                    this.RaisePropertyChanged("FNRD2DownMwhACT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FNRD2DownMwhPlan {
            get {
                return this.FNRD2DownMwhPlanField;
            }
            set {
                if ((this.FNRD2DownMwhPlanField.Equals(value) != true)) {
                    this.FNRD2DownMwhPlanField = value;
                    this.RaisePropertyChanged("FNRD2DownMwhPlan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FNRD2DownPriceACT {
            get {
                return this.FNRD2DownPriceACTField;
            }
            set {
                if ((this.FNRD2DownPriceACTField.Equals(value) != true)) {
                    this.FNRD2DownPriceACTField = value;
                    this.RaisePropertyChanged("FNRD2DownPriceACT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FNRD2DownPricePlan {
            get {
                return this.FNRD2DownPricePlanField;
            }
            set {
                if ((this.FNRD2DownPricePlanField.Equals(value) != true)) {
                    this.FNRD2DownPricePlanField = value;
                    this.RaisePropertyChanged("FNRD2DownPricePlan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FNRD2UpMwhACT {
            get {
                return this.FNRD2UpMwhACTField;
            }
            set {
                if ((this.FNRD2UpMwhACTField.Equals(value) != true)) {
                    this.FNRD2UpMwhACTField = value;
                    this.RaisePropertyChanged("FNRD2UpMwhACT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FNRD2UpMwhPlan {
            get {
                return this.FNRD2UpMwhPlanField;
            }
            set {
                if ((this.FNRD2UpMwhPlanField.Equals(value) != true)) {
                    this.FNRD2UpMwhPlanField = value;
                    this.RaisePropertyChanged("FNRD2UpMwhPlan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FNRD2UpPriceACT {
            get {
                return this.FNRD2UpPriceACTField;
            }
            set {
                if ((this.FNRD2UpPriceACTField.Equals(value) != true)) {
                    this.FNRD2UpPriceACTField = value;
                    this.RaisePropertyChanged("FNRD2UpPriceACT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FNRD2UpPricePlan {
            get {
                return this.FNRD2UpPricePlanField;
            }
            set {
                if ((this.FNRD2UpPricePlanField.Equals(value) != true)) {
                    this.FNRD2UpPricePlanField = value;
                    this.RaisePropertyChanged("FNRD2UpPricePlan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime HourStartLocal {
            get {
                return this.HourStartLocalField;
            }
            set {
                if ((this.HourStartLocalField.Equals(value) != true)) {
                    this.HourStartLocalField = value;
                    this.RaisePropertyChanged("HourStartLocal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime HourStopLocal {
            get {
                return this.HourStopLocalField;
            }
            set {
                if ((this.HourStopLocalField.Equals(value) != true)) {
                    this.HourStopLocalField = value;
                    this.RaisePropertyChanged("HourStopLocal");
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
        public string UnitName {
            get {
                return this.UnitNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UnitNameField, value) != true)) {
                    this.UnitNameField = value;
                    this.RaisePropertyChanged("UnitName");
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
