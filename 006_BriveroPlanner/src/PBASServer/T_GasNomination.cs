namespace Brivero.Planner.PBASServer
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="T_GasNomination", Namespace="http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class T_GasNomination : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ActualGasUsageMWhField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DeliveryDayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ExpectedGasUsageMWhField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime HourLocalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsDeletedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastUpdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PowerunitIdField;
        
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
        public System.Nullable<double> ActualGasUsageMWh {
            get {
                return this.ActualGasUsageMWhField;
            }
            set {
                if ((this.ActualGasUsageMWhField.Equals(value) != true)) {
                    this.ActualGasUsageMWhField = value;
                    this.RaisePropertyChanged("ActualGasUsageMWh");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DeliveryDay {
            get {
                return this.DeliveryDayField;
            }
            set {
                if ((this.DeliveryDayField.Equals(value) != true)) {
                    this.DeliveryDayField = value;
                    this.RaisePropertyChanged("DeliveryDay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> ExpectedGasUsageMWh {
            get {
                return this.ExpectedGasUsageMWhField;
            }
            set {
                if ((this.ExpectedGasUsageMWhField.Equals(value) != true)) {
                    this.ExpectedGasUsageMWhField = value;
                    this.RaisePropertyChanged("ExpectedGasUsageMWh");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime HourLocal {
            get {
                return this.HourLocalField;
            }
            set {
                if ((this.HourLocalField.Equals(value) != true)) {
                    this.HourLocalField = value;
                    this.RaisePropertyChanged("HourLocal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeleted {
            get {
                return this.IsDeletedField;
            }
            set {
                if ((this.IsDeletedField.Equals(value) != true)) {
                    this.IsDeletedField = value;
                    this.RaisePropertyChanged("IsDeleted");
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
        public int PowerunitId {
            get {
                return this.PowerunitIdField;
            }
            set {
                if ((this.PowerunitIdField.Equals(value) != true)) {
                    this.PowerunitIdField = value;
                    this.RaisePropertyChanged("PowerunitId");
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
