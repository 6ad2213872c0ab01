namespace Brivero.Planner.PBASServer {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="T_PowerPlantOptimizeSetting", Namespace="http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    [System.SerializableAttribute()]
    public class T_PowerPlantOptimizeSetting : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
}
