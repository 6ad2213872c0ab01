/*
 * Carries one record (an AvbHoursInDay count, a Day, plant and unit names and a power unit id)
 * between service and client through DataContractSerializer, and tells bound views about changes
 * through INotifyPropertyChanged. The serializer fills the record by calling each property setter.
 * A freshly deserialized object has no subscribers yet, so no events fire then. Each setter except
 * ExtensionData's stores the value and calls RaisePropertyChanged only when the new value differs
 * from the stored one. Elements the contract does not define are kept in ExtensionData and written
 * back on the next serialization.
 */
namespace Brivero.Planner.PBASServer {
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ALVAVELTurbineMonthReportEntry", Namespace="http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.HelperClasses" +
        "")]
    public class ALVAVELTurbineMonthReportEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Marked NonSerialized, so a binary or SOAP formatter round-trip drops the unknown
        /// elements held here; only the data contract path carries them.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets a formatter stream that lacks this field still deserialize, leaving
        /// 0. The data contract path also leaves 0 when the element is absent, so 0 cannot be told
        /// apart from missing.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int avbHoursInDayField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dayField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string plantNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int powerUnitIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string unitNameField;
        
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
        public int AvbHoursInDay {
            get {
                return this.avbHoursInDayField;
            }
            set {
                if (!this.avbHoursInDayField.Equals(value)) {
                    this.avbHoursInDayField = value;
                    this.RaisePropertyChanged("AvbHoursInDay");
                }
            }
        }
        
        /// <summary>
        /// DateTime.Equals compares ticks only. Assigning the same instant with another Kind
        /// neither raises Day nor stores the new Kind, so the old Kind stays. An absent element
        /// leaves DateTime.MinValue.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Day {
            get {
                return this.dayField;
            }
            set {
                if (!this.dayField.Equals(value)) {
                    this.dayField = value;
                    this.RaisePropertyChanged("Day");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PlantName {
            get {
                return this.plantNameField;
            }
            set {
                // Strings are compared by reference. Assigning a different string instance with
                // the same text still replaces the field and raises PlantName, while assigning
                // null over null does nothing.
                if (!object.ReferenceEquals(this.plantNameField, value)) {
                    this.plantNameField = value;
                    this.RaisePropertyChanged("PlantName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PowerUnitId {
            get {
                return this.powerUnitIdField;
            }
            set {
                if (!this.powerUnitIdField.Equals(value)) {
                    this.powerUnitIdField = value;
                    this.RaisePropertyChanged("PowerUnitId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UnitName {
            get {
                return this.unitNameField;
            }
            set {
                if (!object.ReferenceEquals(this.unitNameField, value)) {
                    this.unitNameField = value;
                    this.RaisePropertyChanged("UnitName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The handler list is copied to a local first, so a subscriber removed on another thread
        /// between the null check and the call cannot cause a null invocation. Handlers run
        /// synchronously on the setter's thread, after the field already holds the new value.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
