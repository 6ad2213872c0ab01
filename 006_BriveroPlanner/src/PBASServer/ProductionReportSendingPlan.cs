namespace Brivero.Planner.PBASServer
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProductionReportSendingPlan", Namespace="http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ProductionReportSendingPlan : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PowerPlantIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SendTimeLocalField;
        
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
        public int PowerPlantId {
            get {
                return this.PowerPlantIdField;
            }
            set {
                if ((this.PowerPlantIdField.Equals(value) != true)) {
                    this.PowerPlantIdField = value;
                    this.RaisePropertyChanged("PowerPlantId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SendTimeLocal {
            get {
                return this.SendTimeLocalField;
            }
            set {
                if ((object.ReferenceEquals(this.SendTimeLocalField, value) != true)) {
                    this.SendTimeLocalField = value;
                    this.RaisePropertyChanged("SendTimeLocal");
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
