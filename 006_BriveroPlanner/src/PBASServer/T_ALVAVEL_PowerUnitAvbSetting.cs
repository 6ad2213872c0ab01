/*
 * Carries one settings row (an id, a power unit id, an integer StandardAvbSetting and a delete
 * flag) between service and client through DataContractSerializer. Each setter except
 * ExtensionData's raises PropertyChanged whenever the new value differs from the stored one.
 * Members go out in ordinal order: Id, IsDeleted, PowerunitId, StandardAvbSetting.
 */
namespace Brivero.Planner.PBASServer {
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="T_ALVAVEL_PowerUnitAvbSetting", Namespace="http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    public class T_ALVAVEL_PowerUnitAvbSetting : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// NonSerialized keeps this out of binary formatter output. Data contract reads fill it
        /// with elements this contract does not name.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool isDeletedField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int powerunitIdField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int standardAvbSettingField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.idField;
            }
            set {
                if (!this.idField.Equals(value)) {
                    this.idField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// IsDeleted is only a stored flag. When it is true, the row keeps its other values and
        /// still serializes them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeleted {
            get {
                return this.isDeletedField;
            }
            set {
                if (!this.isDeletedField.Equals(value)) {
                    this.isDeletedField = value;
                    this.RaisePropertyChanged("IsDeleted");
                }
            }
        }
        
        /// <summary>
        /// The contract name PowerunitId differs in case from PowerUnitId in the other records, and
        /// data contract matching is case-sensitive. An element spelled PowerUnitId would not fill
        /// this property and would end up in ExtensionData instead.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PowerunitId {
            get {
                return this.powerunitIdField;
            }
            set {
                if (!this.powerunitIdField.Equals(value)) {
                    this.powerunitIdField = value;
                    this.RaisePropertyChanged("PowerunitId");
                }
            }
        }
        
        /// <summary>
        /// StandardAvbSetting accepts any int. 0 is both a possible value and what a missing
        /// element leaves.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int StandardAvbSetting {
            get {
                return this.standardAvbSettingField;
            }
            set {
                if (!this.standardAvbSettingField.Equals(value)) {
                    this.standardAvbSettingField = value;
                    this.RaisePropertyChanged("StandardAvbSetting");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The local copy keeps the null check and the invocation on the same delegate even under a
        /// concurrent unsubscribe. An exception from a handler leaves the field already changed.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
