/*
 * Holds one timestamped effect reading for a power unit, exchanged through DataContractSerializer
 * under the PBAS.Bll contract name and namespace, which must match the service side. Each setter
 * stores a value only when it differs from the current one, then calls RaisePropertyChanged, so
 * bound views refresh only on real changes. Members from a newer contract version that this class
 * does not know are kept in ExtensionData and written back when the object is serialized again.
 */
namespace Brivero.Planner.PBASServer {
    using System.Runtime.Serialization;
    using System;
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="T_PowerUnitDataLog_BL", Namespace="http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    [global::System.SerializableAttribute()]
    public class T_PowerUnitDataLog_BL : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// NonSerialized keeps this out of binary serialization; the data contract serializer
        /// reaches it through IExtensibleDataObject instead.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets binary deserialization of older streams that lack this member
        /// succeed, leaving the default value.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> EffectField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsHisValueField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PowerUnitIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private Brivero.Planner.PBASServer.T_PowerUnitMasterData_BL T_PowerUnitMasterData_BLField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TimeStampUTCField;
        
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
        public System.Nullable<double> Effect {
            get {
                return this.EffectField;
            }
            set {
                // Nullable Equals treats two nulls as equal, so assigning null twice raises
                // nothing, while switching between null and a number counts as a change.
                if ((this.EffectField.Equals(value) != true)) {
                    this.EffectField = value;
                    this.RaisePropertyChanged("Effect");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsHisValue {
            get {
                return this.IsHisValueField;
            }
            set {
                if ((this.IsHisValueField.Equals(value) != true)) {
                    this.IsHisValueField = value;
                    this.RaisePropertyChanged("IsHisValue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Brivero.Planner.PBASServer.T_PowerUnitMasterData_BL T_PowerUnitMasterData_BL {
            get {
                return this.T_PowerUnitMasterData_BLField;
            }
            set {
                // Compares references only: assigning a different object with identical content
                // still raises the event, and editing the referenced object raises none here.
                if ((object.ReferenceEquals(this.T_PowerUnitMasterData_BLField, value) != true)) {
                    this.T_PowerUnitMasterData_BLField = value;
                    this.RaisePropertyChanged("T_PowerUnitMasterData_BL");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TimeStampUTC {
            get {
                return this.TimeStampUTCField;
            }
            set {
                // DateTime.Equals compares ticks and ignores Kind, so a value with the same ticks
                // but a different Kind is not stored and raises no event.
                if ((this.TimeStampUTCField.Equals(value) != true)) {
                    this.TimeStampUTCField = value;
                    this.RaisePropertyChanged("TimeStampUTC");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate first means a handler unsubscribing on another thread after the
            // null check cannot cause a null invocation.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
