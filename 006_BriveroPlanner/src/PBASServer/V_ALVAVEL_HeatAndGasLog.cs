/*
 * Carries one log row (nullable gas, heat and power production figures, a nullable local hour and
 * two integer ids) between service and client via DataContractSerializer. Most figures are
 * nullable, so a missing or nil element stays distinct from a zero reading, while the two ids are
 * plain ints that default to 0. Each setter except ExtensionData's compares values with Nullable
 * or value-type Equals and, on a difference, stores the value and raises PropertyChanged.
 */
namespace Brivero.Planner.PBASServer {
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="V_ALVAVEL_HeatAndGasLog", Namespace="http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    public class V_ALVAVEL_HeatAndGasLog : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// NonSerialized, so a binary formatter copy drops the unknown elements held here.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int alvaVelIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> gasUsageBoilerField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> gasUsageEngineField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> heatProductionBoilerMWhField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> heatProductionEngineMWhField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> hourLocalField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int powerPlantIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> powerProductionMWhField;
        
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
        /// The contract name ALVAVELId comes from the property, not from the field alvaVelIdField.
        /// In ordinal order it is written first, before GasUsageBoiler.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ALVAVELId {
            get {
                return this.alvaVelIdField;
            }
            set {
                if (!this.alvaVelIdField.Equals(value)) {
                    this.alvaVelIdField = value;
                    this.RaisePropertyChanged("ALVAVELId");
                }
            }
        }
        
        /// <summary>
        /// Null and 0 are different: switching GasUsageBoiler from null to 0m raises the event.
        /// Setting 0m over 0.00m does not, because decimal equality is numeric.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GasUsageBoiler {
            get {
                return this.gasUsageBoilerField;
            }
            set {
                if (!this.gasUsageBoilerField.Equals(value)) {
                    this.gasUsageBoilerField = value;
                    this.RaisePropertyChanged("GasUsageBoiler");
                }
            }
        }
        
        /// <summary>
        /// GasUsageEngine is held apart from GasUsageBoiler and no total is kept here. A caller
        /// adding them must decide how a null counts; for example, null + 5m in C# yields null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GasUsageEngine {
            get {
                return this.gasUsageEngineField;
            }
            set {
                if (!this.gasUsageEngineField.Equals(value)) {
                    this.gasUsageEngineField = value;
                    this.RaisePropertyChanged("GasUsageEngine");
                }
            }
        }
        
        /// <summary>
        /// Heat figures are nullable doubles while the gas and power figures are nullable decimals.
        /// Mixing them needs an explicit cast and takes on double rounding.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> HeatProductionBoilerMWh {
            get {
                return this.heatProductionBoilerMWhField;
            }
            set {
                if (!this.heatProductionBoilerMWhField.Equals(value)) {
                    this.heatProductionBoilerMWhField = value;
                    this.RaisePropertyChanged("HeatProductionBoilerMWh");
                }
            }
        }
        
        /// <summary>
        /// HeatProductionEngineMWh follows the same Nullable&lt;double&gt;.Equals rule, under which
        /// two NaN values count as equal and raise nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> HeatProductionEngineMWh {
            get {
                return this.heatProductionEngineMWhField;
            }
            set {
                if (!this.heatProductionEngineMWhField.Equals(value)) {
                    this.heatProductionEngineMWhField = value;
                    this.RaisePropertyChanged("HeatProductionEngineMWh");
                }
            }
        }
        
        /// <summary>
        /// HourLocal may be null. Once set, Equals compares ticks only, so a value with equal ticks
        /// but a different Kind is ignored. Nothing here converts between local time and UTC.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> HourLocal {
            get {
                return this.hourLocalField;
            }
            set {
                if (!this.hourLocalField.Equals(value)) {
                    this.hourLocalField = value;
                    this.RaisePropertyChanged("HourLocal");
                }
            }
        }
        
        /// <summary>
        /// PowerPlantID is a non-nullable int alongside ALVAVELId; an absent element leaves 0
        /// rather than null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PowerPlantID {
            get {
                return this.powerPlantIDField;
            }
            set {
                if (!this.powerPlantIDField.Equals(value)) {
                    this.powerPlantIDField = value;
                    this.RaisePropertyChanged("PowerPlantID");
                }
            }
        }
        
        /// <summary>
        /// When totalling PowerProductionMWh over many rows, LINQ Sum skips null entries, whereas
        /// adding with + gives null if any term is null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PowerProductionMWh {
            get {
                return this.powerProductionMWhField;
            }
            set {
                if (!this.powerProductionMWhField.Equals(value)) {
                    this.powerProductionMWhField = value;
                    this.RaisePropertyChanged("PowerProductionMWh");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Copies the event to a local before the null check, so a concurrent unsubscribe cannot
        /// leave a null delegate to call. Handlers run synchronously after the field holds the new
        /// value.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
