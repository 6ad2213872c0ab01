namespace Brivero.Planner.PBASServer {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegulationOrderMsg1", Namespace="http://schemas.datacontract.org/2004/07/PBAS.Bll.Model.Regulation")]
    public class RegulationOrderMsg1 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EltraMsgIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Brivero.Planner.PBASServer.GenerelList EltraRegDataObjectsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FileNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PBASTypes.GeoID GeoIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime InsDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime LastHandledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime MsgTimeStampUTC1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PBASTypes.ProducingConsuming ProducingConsumingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverAreaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RegulationOrderMsgIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RoutingAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ScheduleTimeFromUTC1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ScheduleTimeToUTC1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderAreaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Brivero.Planner.PBASServer.GenerelList testRelationsField;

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
        public string EltraMsgID {
            get {
                return this.EltraMsgIDField;
            }
            set {
                if ((object.ReferenceEquals(this.EltraMsgIDField, value) != true)) {
                    this.EltraMsgIDField = value;
                    this.RaisePropertyChanged("EltraMsgID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Brivero.Planner.PBASServer.GenerelList EltraRegDataObjects {
            get {
                return this.EltraRegDataObjectsField;
            }
            set {
                if ((object.ReferenceEquals(this.EltraRegDataObjectsField, value) != true)) {
                    this.EltraRegDataObjectsField = value;
                    this.RaisePropertyChanged("EltraRegDataObjects");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FileName {
            get {
                return this.FileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FileNameField, value) != true)) {
                    this.FileNameField = value;
                    this.RaisePropertyChanged("FileName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PBASTypes.GeoID GeoId {
            get {
                return this.GeoIdField;
            }
            set {
                if ((this.GeoIdField.Equals(value) != true)) {
                    this.GeoIdField = value;
                    this.RaisePropertyChanged("GeoId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime InsDate {
            get {
                return this.InsDateField;
            }
            set {
                if ((this.InsDateField.Equals(value) != true)) {
                    this.InsDateField = value;
                    this.RaisePropertyChanged("InsDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastHandled {
            get {
                return this.LastHandledField;
            }
            set {
                if ((this.LastHandledField.Equals(value) != true)) {
                    this.LastHandledField = value;
                    this.RaisePropertyChanged("LastHandled");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime MsgTimeStampUTC1 {
            get {
                return this.MsgTimeStampUTC1Field;
            }
            set {
                if ((this.MsgTimeStampUTC1Field.Equals(value) != true)) {
                    this.MsgTimeStampUTC1Field = value;
                    this.RaisePropertyChanged("MsgTimeStampUTC1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PBASTypes.ProducingConsuming ProducingConsuming {
            get {
                return this.ProducingConsumingField;
            }
            set {
                if ((this.ProducingConsumingField.Equals(value) != true)) {
                    this.ProducingConsumingField = value;
                    this.RaisePropertyChanged("ProducingConsuming");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiverArea {
            get {
                return this.ReceiverAreaField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiverAreaField, value) != true)) {
                    this.ReceiverAreaField = value;
                    this.RaisePropertyChanged("ReceiverArea");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiverID {
            get {
                return this.ReceiverIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiverIDField, value) != true)) {
                    this.ReceiverIDField = value;
                    this.RaisePropertyChanged("ReceiverID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RegulationOrderMsgId {
            get {
                return this.RegulationOrderMsgIdField;
            }
            set {
                if ((this.RegulationOrderMsgIdField.Equals(value) != true)) {
                    this.RegulationOrderMsgIdField = value;
                    this.RaisePropertyChanged("RegulationOrderMsgId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RoutingAddress {
            get {
                return this.RoutingAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.RoutingAddressField, value) != true)) {
                    this.RoutingAddressField = value;
                    this.RaisePropertyChanged("RoutingAddress");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ScheduleTimeFromUTC1 {
            get {
                return this.ScheduleTimeFromUTC1Field;
            }
            set {
                if ((this.ScheduleTimeFromUTC1Field.Equals(value) != true)) {
                    this.ScheduleTimeFromUTC1Field = value;
                    this.RaisePropertyChanged("ScheduleTimeFromUTC1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ScheduleTimeToUTC1 {
            get {
                return this.ScheduleTimeToUTC1Field;
            }
            set {
                if ((this.ScheduleTimeToUTC1Field.Equals(value) != true)) {
                    this.ScheduleTimeToUTC1Field = value;
                    this.RaisePropertyChanged("ScheduleTimeToUTC1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderArea {
            get {
                return this.SenderAreaField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderAreaField, value) != true)) {
                    this.SenderAreaField = value;
                    this.RaisePropertyChanged("SenderArea");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderID {
            get {
                return this.SenderIDField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderIDField, value) != true)) {
                    this.SenderIDField = value;
                    this.RaisePropertyChanged("SenderID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Brivero.Planner.PBASServer.GenerelList testRelations {
            get {
                return this.testRelationsField;
            }
            set {
                if ((object.ReferenceEquals(this.testRelationsField, value) != true)) {
                    this.testRelationsField = value;
                    this.RaisePropertyChanged("testRelations");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="EffectPlan", Namespace="http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.Model.EffectPlan")]
    public class EffectPlan : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.Dictionary<int, Brivero.Planner.PBASServer.Effect[]> UnitEffectsField = new System.Collections.Generic.Dictionary<int, Brivero.Planner.PBASServer.Effect[]>();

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
        public System.Collections.Generic.Dictionary<int, Brivero.Planner.PBASServer.Effect[]> UnitEffects {
            get {
                return this.UnitEffectsField;
            }
            set {
                if ((object.ReferenceEquals(this.UnitEffectsField, value) != true)) {
                    this.UnitEffectsField = value;
                    this.RaisePropertyChanged("UnitEffects");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ProductionReportSettings", Namespace="http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.Model.EffectPlan")]
    public class ProductionReportSettings : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime FromDateUtcField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsTestField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PlantIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Brivero.Planner.PBASServer.T_PowerPlantMasterData_BL PlantMasterDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ToDateUtcField;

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
        public System.DateTime FromDateUtc {
            get {
                return this.FromDateUtcField;
            }
            set {
                if ((this.FromDateUtcField.Equals(value) != true)) {
                    this.FromDateUtcField = value;
                    this.RaisePropertyChanged("FromDateUtc");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsTest {
            get {
                return this.IsTestField;
            }
            set {
                if ((this.IsTestField.Equals(value) != true)) {
                    this.IsTestField = value;
                    this.RaisePropertyChanged("IsTest");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Brivero.Planner.PBASServer.T_PowerPlantMasterData_BL PlantMasterData {
            get {
                return this.PlantMasterDataField;
            }
            set {
                if ((object.ReferenceEquals(this.PlantMasterDataField, value) != true)) {
                    this.PlantMasterDataField = value;
                    this.RaisePropertyChanged("PlantMasterData");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ToDateUtc {
            get {
                return this.ToDateUtcField;
            }
            set {
                if ((this.ToDateUtcField.Equals(value) != true)) {
                    this.ToDateUtcField = value;
                    this.RaisePropertyChanged("ToDateUtc");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="V_ALVAVEL_LKVReport", Namespace="http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    public class V_ALVAVEL_LKVReport : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ALVAVEL_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ElProduktionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ElProduktionGeneratorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GasForbrugKedelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GasForbrugMotorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VarmeKontrolIngenVirkningField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> VarmeMotorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> VarmeTankField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> VarmeTotalField;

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
        public string ALVAVEL_ID {
            get {
                return this.ALVAVEL_IDField;
            }
            set {
                if ((object.ReferenceEquals(this.ALVAVEL_IDField, value) != true)) {
                    this.ALVAVEL_IDField = value;
                    this.RaisePropertyChanged("ALVAVEL_ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ElProduktion {
            get {
                return this.ElProduktionField;
            }
            set {
                if ((this.ElProduktionField.Equals(value) != true)) {
                    this.ElProduktionField = value;
                    this.RaisePropertyChanged("ElProduktion");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ElProduktionGenerator {
            get {
                return this.ElProduktionGeneratorField;
            }
            set {
                if ((this.ElProduktionGeneratorField.Equals(value) != true)) {
                    this.ElProduktionGeneratorField = value;
                    this.RaisePropertyChanged("ElProduktionGenerator");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GasForbrugKedel {
            get {
                return this.GasForbrugKedelField;
            }
            set {
                if ((this.GasForbrugKedelField.Equals(value) != true)) {
                    this.GasForbrugKedelField = value;
                    this.RaisePropertyChanged("GasForbrugKedel");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GasForbrugMotor {
            get {
                return this.GasForbrugMotorField;
            }
            set {
                if ((this.GasForbrugMotorField.Equals(value) != true)) {
                    this.GasForbrugMotorField = value;
                    this.RaisePropertyChanged("GasForbrugMotor");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Tid {
            get {
                return this.TidField;
            }
            set {
                if ((this.TidField.Equals(value) != true)) {
                    this.TidField = value;
                    this.RaisePropertyChanged("Tid");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int VarmeKontrolIngenVirkning {
            get {
                return this.VarmeKontrolIngenVirkningField;
            }
            set {
                if ((this.VarmeKontrolIngenVirkningField.Equals(value) != true)) {
                    this.VarmeKontrolIngenVirkningField = value;
                    this.RaisePropertyChanged("VarmeKontrolIngenVirkning");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VarmeMotor {
            get {
                return this.VarmeMotorField;
            }
            set {
                if ((this.VarmeMotorField.Equals(value) != true)) {
                    this.VarmeMotorField = value;
                    this.RaisePropertyChanged("VarmeMotor");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VarmeTank {
            get {
                return this.VarmeTankField;
            }
            set {
                if ((this.VarmeTankField.Equals(value) != true)) {
                    this.VarmeTankField = value;
                    this.RaisePropertyChanged("VarmeTank");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VarmeTotal {
            get {
                return this.VarmeTotalField;
            }
            set {
                if ((this.VarmeTotalField.Equals(value) != true)) {
                    this.VarmeTotalField = value;
                    this.RaisePropertyChanged("VarmeTotal");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="T_ALVAVEL_LKVReportData", Namespace="http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    public class T_ALVAVEL_LKVReportData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ElproduktionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ElproduktionGeneratorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GasForbrugKedelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GasForbrugMotorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ReportDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> VarmeForbrugerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> VarmeKedelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> VarmeKontrolIngenVirkningField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> VarmeMotorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> VarmeTankField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> VarmeTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VærkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VærkALVAVELIdField;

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
        public System.Nullable<decimal> Elproduktion {
            get {
                return this.ElproduktionField;
            }
            set {
                if ((this.ElproduktionField.Equals(value) != true)) {
                    this.ElproduktionField = value;
                    this.RaisePropertyChanged("Elproduktion");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ElproduktionGenerator {
            get {
                return this.ElproduktionGeneratorField;
            }
            set {
                if ((this.ElproduktionGeneratorField.Equals(value) != true)) {
                    this.ElproduktionGeneratorField = value;
                    this.RaisePropertyChanged("ElproduktionGenerator");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GasForbrugKedel {
            get {
                return this.GasForbrugKedelField;
            }
            set {
                if ((this.GasForbrugKedelField.Equals(value) != true)) {
                    this.GasForbrugKedelField = value;
                    this.RaisePropertyChanged("GasForbrugKedel");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GasForbrugMotor {
            get {
                return this.GasForbrugMotorField;
            }
            set {
                if ((this.GasForbrugMotorField.Equals(value) != true)) {
                    this.GasForbrugMotorField = value;
                    this.RaisePropertyChanged("GasForbrugMotor");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ReportDate {
            get {
                return this.ReportDateField;
            }
            set {
                if ((this.ReportDateField.Equals(value) != true)) {
                    this.ReportDateField = value;
                    this.RaisePropertyChanged("ReportDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Tid {
            get {
                return this.TidField;
            }
            set {
                if ((this.TidField.Equals(value) != true)) {
                    this.TidField = value;
                    this.RaisePropertyChanged("Tid");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VarmeForbruger {
            get {
                return this.VarmeForbrugerField;
            }
            set {
                if ((this.VarmeForbrugerField.Equals(value) != true)) {
                    this.VarmeForbrugerField = value;
                    this.RaisePropertyChanged("VarmeForbruger");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VarmeKedel {
            get {
                return this.VarmeKedelField;
            }
            set {
                if ((this.VarmeKedelField.Equals(value) != true)) {
                    this.VarmeKedelField = value;
                    this.RaisePropertyChanged("VarmeKedel");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VarmeKontrolIngenVirkning {
            get {
                return this.VarmeKontrolIngenVirkningField;
            }
            set {
                if ((this.VarmeKontrolIngenVirkningField.Equals(value) != true)) {
                    this.VarmeKontrolIngenVirkningField = value;
                    this.RaisePropertyChanged("VarmeKontrolIngenVirkning");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VarmeMotor {
            get {
                return this.VarmeMotorField;
            }
            set {
                if ((this.VarmeMotorField.Equals(value) != true)) {
                    this.VarmeMotorField = value;
                    this.RaisePropertyChanged("VarmeMotor");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VarmeTank {
            get {
                return this.VarmeTankField;
            }
            set {
                if ((this.VarmeTankField.Equals(value) != true)) {
                    this.VarmeTankField = value;
                    this.RaisePropertyChanged("VarmeTank");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VarmeTotal {
            get {
                return this.VarmeTotalField;
            }
            set {
                if ((this.VarmeTotalField.Equals(value) != true)) {
                    this.VarmeTotalField = value;
                    this.RaisePropertyChanged("VarmeTotal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Værk {
            get {
                return this.VærkField;
            }
            set {
                if ((object.ReferenceEquals(this.VærkField, value) != true)) {
                    this.VærkField = value;
                    this.RaisePropertyChanged("Værk");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int VærkALVAVELId {
            get {
                return this.VærkALVAVELIdField;
            }
            set {
                if ((this.VærkALVAVELIdField.Equals(value) != true)) {
                    this.VærkALVAVELIdField = value;
                    this.RaisePropertyChanged("VærkALVAVELId");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="V_ALVAVELProduktionsplan_test_db", Namespace="http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    public class V_ALVAVELProduktionsplan_test_db : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InitialerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> OpdateringsdatoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Plan_Fra_klField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Plan_Til_KlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Plan_datoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ProduktionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VaerkNavnField;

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
        public string Initialer {
            get {
                return this.InitialerField;
            }
            set {
                if ((object.ReferenceEquals(this.InitialerField, value) != true)) {
                    this.InitialerField = value;
                    this.RaisePropertyChanged("Initialer");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Opdateringsdato {
            get {
                return this.OpdateringsdatoField;
            }
            set {
                if ((this.OpdateringsdatoField.Equals(value) != true)) {
                    this.OpdateringsdatoField = value;
                    this.RaisePropertyChanged("Opdateringsdato");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> Plan_Fra_kl {
            get {
                return this.Plan_Fra_klField;
            }
            set {
                if ((this.Plan_Fra_klField.Equals(value) != true)) {
                    this.Plan_Fra_klField = value;
                    this.RaisePropertyChanged("Plan_Fra_kl");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> Plan_Til_Kl {
            get {
                return this.Plan_Til_KlField;
            }
            set {
                if ((this.Plan_Til_KlField.Equals(value) != true)) {
                    this.Plan_Til_KlField = value;
                    this.RaisePropertyChanged("Plan_Til_Kl");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Plan_dato {
            get {
                return this.Plan_datoField;
            }
            set {
                if ((this.Plan_datoField.Equals(value) != true)) {
                    this.Plan_datoField = value;
                    this.RaisePropertyChanged("Plan_dato");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Produktion {
            get {
                return this.ProduktionField;
            }
            set {
                if ((this.ProduktionField.Equals(value) != true)) {
                    this.ProduktionField = value;
                    this.RaisePropertyChanged("Produktion");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VaerkNavn {
            get {
                return this.VaerkNavnField;
            }
            set {
                if ((object.ReferenceEquals(this.VaerkNavnField, value) != true)) {
                    this.VaerkNavnField = value;
                    this.RaisePropertyChanged("VaerkNavn");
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
