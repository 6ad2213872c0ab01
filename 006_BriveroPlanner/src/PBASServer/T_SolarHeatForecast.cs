namespace Brivero.Planner.PBASServer
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="T_SolarHeatForecast", Namespace="http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class T_SolarHeatForecast : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ActualProductionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ActualRadiationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime Hour_UTCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool InvalidDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime LastUpdateUTCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PowerPlantIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SolarHeatProductionForecast_MWhField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SolarPanelAreaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SolarRadiationForecastField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> TemperatureField;
        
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
        public System.Nullable<double> ActualProduction {
            get {
                return this.ActualProductionField;
            }
            set {
                if ((this.ActualProductionField.Equals(value) != true)) {
                    this.ActualProductionField = value;
                    this.RaisePropertyChanged("ActualProduction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> ActualRadiation {
            get {
                return this.ActualRadiationField;
            }
            set {
                if ((this.ActualRadiationField.Equals(value) != true)) {
                    this.ActualRadiationField = value;
                    this.RaisePropertyChanged("ActualRadiation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Hour_UTC {
            get {
                return this.Hour_UTCField;
            }
            set {
                if ((this.Hour_UTCField.Equals(value) != true)) {
                    this.Hour_UTCField = value;
                    this.RaisePropertyChanged("Hour_UTC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool InvalidData {
            get {
                return this.InvalidDataField;
            }
            set {
                if ((this.InvalidDataField.Equals(value) != true)) {
                    this.InvalidDataField = value;
                    this.RaisePropertyChanged("InvalidData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastUpdateUTC {
            get {
                return this.LastUpdateUTCField;
            }
            set {
                if ((this.LastUpdateUTCField.Equals(value) != true)) {
                    this.LastUpdateUTCField = value;
                    this.RaisePropertyChanged("LastUpdateUTC");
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
        public double SolarHeatProductionForecast_MWh {
            get {
                return this.SolarHeatProductionForecast_MWhField;
            }
            set {
                if ((this.SolarHeatProductionForecast_MWhField.Equals(value) != true)) {
                    this.SolarHeatProductionForecast_MWhField = value;
                    this.RaisePropertyChanged("SolarHeatProductionForecast_MWh");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SolarPanelArea {
            get {
                return this.SolarPanelAreaField;
            }
            set {
                if ((this.SolarPanelAreaField.Equals(value) != true)) {
                    this.SolarPanelAreaField = value;
                    this.RaisePropertyChanged("SolarPanelArea");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SolarRadiationForecast {
            get {
                return this.SolarRadiationForecastField;
            }
            set {
                if ((this.SolarRadiationForecastField.Equals(value) != true)) {
                    this.SolarRadiationForecastField = value;
                    this.RaisePropertyChanged("SolarRadiationForecast");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Temperature {
            get {
                return this.TemperatureField;
            }
            set {
                if ((this.TemperatureField.Equals(value) != true)) {
                    this.TemperatureField = value;
                    this.RaisePropertyChanged("Temperature");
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
