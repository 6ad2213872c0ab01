namespace Brivero.Planner.PBASServer
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="T_PowerPlantWeatherObservation", Namespace="http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class T_PowerPlantWeatherObservation : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BarometerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DailyRainField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OutdoorHumidityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OutdoorTempField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PowerPlantIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> RainRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SolarRadiationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime Timestamp_UTCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TransmitterBatteryStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> UVField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> WindDirectionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> WindSpeedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> WindSpeed10MinAvgField;
        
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
        public System.Nullable<decimal> Barometer {
            get {
                return this.BarometerField;
            }
            set {
                if ((this.BarometerField.Equals(value) != true)) {
                    this.BarometerField = value;
                    this.RaisePropertyChanged("Barometer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> DailyRain {
            get {
                return this.DailyRainField;
            }
            set {
                if ((this.DailyRainField.Equals(value) != true)) {
                    this.DailyRainField = value;
                    this.RaisePropertyChanged("DailyRain");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> OutdoorHumidity {
            get {
                return this.OutdoorHumidityField;
            }
            set {
                if ((this.OutdoorHumidityField.Equals(value) != true)) {
                    this.OutdoorHumidityField = value;
                    this.RaisePropertyChanged("OutdoorHumidity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> OutdoorTemp {
            get {
                return this.OutdoorTempField;
            }
            set {
                if ((this.OutdoorTempField.Equals(value) != true)) {
                    this.OutdoorTempField = value;
                    this.RaisePropertyChanged("OutdoorTemp");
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
        public System.Nullable<decimal> RainRate {
            get {
                return this.RainRateField;
            }
            set {
                if ((this.RainRateField.Equals(value) != true)) {
                    this.RainRateField = value;
                    this.RaisePropertyChanged("RainRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SolarRadiation {
            get {
                return this.SolarRadiationField;
            }
            set {
                if ((this.SolarRadiationField.Equals(value) != true)) {
                    this.SolarRadiationField = value;
                    this.RaisePropertyChanged("SolarRadiation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Timestamp_UTC {
            get {
                return this.Timestamp_UTCField;
            }
            set {
                if ((this.Timestamp_UTCField.Equals(value) != true)) {
                    this.Timestamp_UTCField = value;
                    this.RaisePropertyChanged("Timestamp_UTC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TransmitterBatteryStatus {
            get {
                return this.TransmitterBatteryStatusField;
            }
            set {
                if ((this.TransmitterBatteryStatusField.Equals(value) != true)) {
                    this.TransmitterBatteryStatusField = value;
                    this.RaisePropertyChanged("TransmitterBatteryStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> UV {
            get {
                return this.UVField;
            }
            set {
                if ((this.UVField.Equals(value) != true)) {
                    this.UVField = value;
                    this.RaisePropertyChanged("UV");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> WindDirection {
            get {
                return this.WindDirectionField;
            }
            set {
                if ((this.WindDirectionField.Equals(value) != true)) {
                    this.WindDirectionField = value;
                    this.RaisePropertyChanged("WindDirection");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> WindSpeed {
            get {
                return this.WindSpeedField;
            }
            set {
                if ((this.WindSpeedField.Equals(value) != true)) {
                    this.WindSpeedField = value;
                    this.RaisePropertyChanged("WindSpeed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> WindSpeed10MinAvg {
            get {
                return this.WindSpeed10MinAvgField;
            }
            set {
                if ((this.WindSpeed10MinAvgField.Equals(value) != true)) {
                    this.WindSpeed10MinAvgField = value;
                    this.RaisePropertyChanged("WindSpeed10MinAvg");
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
