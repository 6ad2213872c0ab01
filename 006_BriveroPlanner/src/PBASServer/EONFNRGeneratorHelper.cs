/*
 * Carries one record (a market, an hour, three decimal values, and a power unit id and name)
 * between service and client via DataContractSerializer, with INotifyPropertyChanged notices for
 * bound views. Members travel under their property names in ordinal alphabetical order because no
 * DataMember sets Order, so ActivationPercentage comes first and PowerUnitName last. Each setter
 * except ExtensionData's compares the old and new values. Only when they differ does it store the
 * new one and raise PropertyChanged with the property's name.
 */
namespace Brivero.Planner.PBASServer {
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="EONFNRGeneratorHelper", Namespace="http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.HelperClasses" +
        "")]
    public class EONFNRGeneratorHelper : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// NonSerialized keeps unknown contract elements out of binary formatter streams, so they
        /// survive only a data contract round-trip.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal activationPercentageField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal additionValueField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime hourUtcField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private PBASTypes.MarketEnm marketField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal maxTankValueField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int powerUnitIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string powerUnitNameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// decimal.Equals compares numerically, so setting 0.50m over 0.5m raises nothing and the
        /// field keeps its old scale of one digit; code that formats the stored value still sees
        /// 0.5. Nothing here limits the value to any range.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ActivationPercentage {
            get {
                return this.activationPercentageField;
            }
            set {
                if (!this.activationPercentageField.Equals(value)) {
                    this.activationPercentageField = value;
                    this.RaisePropertyChanged("ActivationPercentage");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AdditionValue {
            get {
                return this.additionValueField;
            }
            set {
                if (!this.additionValueField.Equals(value)) {
                    this.additionValueField = value;
                    this.RaisePropertyChanged("AdditionValue");
                }
            }
        }
        
        /// <summary>
        /// Nothing here checks or converts the Kind of the assigned DateTime. Because Equals
        /// compares ticks alone, a Local value with the same ticks as a stored Utc value is
        /// ignored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime HourUtc {
            get {
                return this.hourUtcField;
            }
            set {
                if (!this.hourUtcField.Equals(value)) {
                    this.hourUtcField = value;
                    this.RaisePropertyChanged("HourUtc");
                }
            }
        }
        
        /// <summary>
        /// The enum is compared by its underlying value. An absent element leaves the zero value of
        /// MarketEnm.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PBASTypes.MarketEnm Market {
            get {
                return this.marketField;
            }
            set {
                if (!this.marketField.Equals(value)) {
                    this.marketField = value;
                    this.RaisePropertyChanged("Market");
                }
            }
        }
        
        /// <summary>
        /// MaxTankValue and AdditionValue are separate decimals. This class does not relate them to
        /// each other or to ActivationPercentage.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MaxTankValue {
            get {
                return this.maxTankValueField;
            }
            set {
                if (!this.maxTankValueField.Equals(value)) {
                    this.maxTankValueField = value;
                    this.RaisePropertyChanged("MaxTankValue");
                }
            }
        }
        
        /// <summary>
        /// An absent PowerUnitId element leaves 0, which a caller cannot tell apart from a real id
        /// of 0.
        /// </summary>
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
        public string PowerUnitName {
            get {
                return this.powerUnitNameField;
            }
            set {
                // Compared by reference, so a new string instance with equal text still raises
                // PowerUnitName; assigning null over null is a no-op.
                if (!object.ReferenceEquals(this.powerUnitNameField, value)) {
                    this.powerUnitNameField = value;
                    this.RaisePropertyChanged("PowerUnitName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Reads the event into a local before testing it, so a concurrent unsubscribe cannot null
        /// it between the test and the call. With no subscribers the call is skipped entirely.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
