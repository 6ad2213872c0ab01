/*
 * Carries one mapping row (two integer ids, an integer type and a name) between service and client
 * through DataContractSerializer under the BLL.DB contract namespace. It raises PropertyChanged
 * when a setter receives a value different from the stored one. On the wire the members appear in
 * ordinal order AlvavelID, AlvavelType, BVE_Name, PBASID, which is not the order in which the
 * fields are declared. Elements the contract does not define land in ExtensionData and are written
 * back on the next serialization.
 */
namespace Brivero.Planner.PBASServer {
    /// <summary>
    /// Generated data contract for one row that pairs an AlvavelID with a PBASID.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="T_ALVAVEL_PlantMapping", Namespace="http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    public class T_ALVAVEL_PlantMapping : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// NonSerialized keeps this bag out of binary formatter streams; only the data contract
        /// path round-trips it.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string bVE_NameField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int alvavelIDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int alvavelTypeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int pBASIDField;
        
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
        public string BVE_Name {
            get {
                return this.bVE_NameField;
            }
            set {
                // BVE_Name is compared by reference, so an equal string in a new instance still
                // raises the event. Null is allowed and is what an absent element leaves.
                if (!object.ReferenceEquals(this.bVE_NameField, value)) {
                    this.bVE_NameField = value;
                    this.RaisePropertyChanged("BVE_Name");
                }
            }
        }
        
        /// <summary>
        /// Nothing here keeps AlvavelID or PBASID unique; duplicate pairs are stored as sent. A missing
        /// element leaves 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AlvavelID {
            get {
                return this.alvavelIDField;
            }
            set {
                if (!this.alvavelIDField.Equals(value)) {
                    this.alvavelIDField = value;
                    this.RaisePropertyChanged("AlvavelID");
                }
            }
        }
        
        /// <summary>
        /// AlvavelType is a bare int with no enum or range check, and 0 is what an absent element
        /// leaves.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AlvavelType {
            get {
                return this.alvavelTypeField;
            }
            set {
                if (!this.alvavelTypeField.Equals(value)) {
                    this.alvavelTypeField = value;
                    this.RaisePropertyChanged("AlvavelType");
                }
            }
        }
        
        /// <summary>
        /// PBASID is set independently of AlvavelID. Changing one raises only its own event, so a
        /// listener that needs the pair must watch both names.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PBASID {
            get {
                return this.pBASIDField;
            }
            set {
                if (!this.pBASIDField.Equals(value)) {
                    this.pBASIDField = value;
                    this.RaisePropertyChanged("PBASID");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Takes a local copy of the handler list, so an unsubscribe on another thread between the
        /// check and the call does no harm. Handlers see the new value already stored.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
