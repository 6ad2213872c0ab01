namespace Brivero.Planner.PBASServer
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="V_DMIForecast", Namespace="http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class V_DMIForecast : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreatedDate_LocalField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DMIPointField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ForecastTime_UTCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> HoursInFutureField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> LongWaveRadiationField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ShortWaveRadiationField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> Temperature2mField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> WindDirection10mField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> WindSpeed10mField;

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
        public System.DateTime CreatedDate_Local {
            get {
                return this.CreatedDate_LocalField;
            }
            set {
                if ((this.CreatedDate_LocalField.Equals(value) != true)) {
                    this.CreatedDate_LocalField = value;
                    this.RaisePropertyChanged("CreatedDate_Local");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DMIPoint {
            get {
                return this.DMIPointField;
            }
            set {
                if ((this.DMIPointField.Equals(value) != true)) {
                    this.DMIPointField = value;
                    this.RaisePropertyChanged("DMIPoint");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ForecastTime_UTC {
            get {
                return this.ForecastTime_UTCField;
            }
            set {
                if ((this.ForecastTime_UTCField.Equals(value) != true)) {
                    this.ForecastTime_UTCField = value;
                    this.RaisePropertyChanged("ForecastTime_UTC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HoursInFuture {
            get {
                return this.HoursInFutureField;
            }
            set {
                if ((this.HoursInFutureField.Equals(value) != true)) {
                    this.HoursInFutureField = value;
                    this.RaisePropertyChanged("HoursInFuture");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> LongWaveRadiation {
            get {
                return this.LongWaveRadiationField;
            }
            set {
                if ((this.LongWaveRadiationField.Equals(value) != true)) {
                    this.LongWaveRadiationField = value;
                    this.RaisePropertyChanged("LongWaveRadiation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ShortWaveRadiation {
            get {
                return this.ShortWaveRadiationField;
            }
            set {
                if ((this.ShortWaveRadiationField.Equals(value) != true)) {
                    this.ShortWaveRadiationField = value;
                    this.RaisePropertyChanged("ShortWaveRadiation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Temperature2m {
            get {
                return this.Temperature2mField;
            }
            set {
                if ((this.Temperature2mField.Equals(value) != true)) {
                    this.Temperature2mField = value;
                    this.RaisePropertyChanged("Temperature2m");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> WindDirection10m {
            get {
                return this.WindDirection10mField;
            }
            set {
                if ((this.WindDirection10mField.Equals(value) != true)) {
                    this.WindDirection10mField = value;
                    this.RaisePropertyChanged("WindDirection10m");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> WindSpeed10m {
            get {
                return this.WindSpeed10mField;
            }
            set {
                if ((this.WindSpeed10mField.Equals(value) != true)) {
                    this.WindSpeed10mField = value;
                    this.RaisePropertyChanged("WindSpeed10m");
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
