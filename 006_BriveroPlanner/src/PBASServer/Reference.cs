namespace Brivero.Planner.PBASServer {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Market", Namespace="http://schemas.datacontract.org/2004/07/PBAS.Bll.Model4.Planning2")]
    [System.SerializableAttribute()]
    public partial class Market : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DefaultMaxBlocksPrDayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DefaultMaxBlocksPrHourField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DefaultMaxHoursPrBlockField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DefaultMinHoursPrBlockField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MarketIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MaxBlocksPrDayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MaxBlocksPrHourField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double MaxEffectDownField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double MaxEffectDownBothDirectionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double MaxEffectUpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double MaxEffectUpBothDirectionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MaxHoursPrBlockField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MinHoursPrBlockField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TilmeldtField;
        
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
        public int DefaultMaxBlocksPrDay {
            get {
                return this.DefaultMaxBlocksPrDayField;
            }
            set {
                if ((this.DefaultMaxBlocksPrDayField.Equals(value) != true)) {
                    this.DefaultMaxBlocksPrDayField = value;
                    this.RaisePropertyChanged("DefaultMaxBlocksPrDay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DefaultMaxBlocksPrHour {
            get {
                return this.DefaultMaxBlocksPrHourField;
            }
            set {
                if ((this.DefaultMaxBlocksPrHourField.Equals(value) != true)) {
                    this.DefaultMaxBlocksPrHourField = value;
                    this.RaisePropertyChanged("DefaultMaxBlocksPrHour");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DefaultMaxHoursPrBlock {
            get {
                return this.DefaultMaxHoursPrBlockField;
            }
            set {
                if ((this.DefaultMaxHoursPrBlockField.Equals(value) != true)) {
                    this.DefaultMaxHoursPrBlockField = value;
                    this.RaisePropertyChanged("DefaultMaxHoursPrBlock");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DefaultMinHoursPrBlock {
            get {
                return this.DefaultMinHoursPrBlockField;
            }
            set {
                if ((this.DefaultMinHoursPrBlockField.Equals(value) != true)) {
                    this.DefaultMinHoursPrBlockField = value;
                    this.RaisePropertyChanged("DefaultMinHoursPrBlock");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MarketId {
            get {
                return this.MarketIdField;
            }
            set {
                if ((this.MarketIdField.Equals(value) != true)) {
                    this.MarketIdField = value;
                    this.RaisePropertyChanged("MarketId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxBlocksPrDay {
            get {
                return this.MaxBlocksPrDayField;
            }
            set {
                if ((this.MaxBlocksPrDayField.Equals(value) != true)) {
                    this.MaxBlocksPrDayField = value;
                    this.RaisePropertyChanged("MaxBlocksPrDay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxBlocksPrHour {
            get {
                return this.MaxBlocksPrHourField;
            }
            set {
                if ((this.MaxBlocksPrHourField.Equals(value) != true)) {
                    this.MaxBlocksPrHourField = value;
                    this.RaisePropertyChanged("MaxBlocksPrHour");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double MaxEffectDown {
            get {
                return this.MaxEffectDownField;
            }
            set {
                if ((this.MaxEffectDownField.Equals(value) != true)) {
                    this.MaxEffectDownField = value;
                    this.RaisePropertyChanged("MaxEffectDown");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double MaxEffectDownBothDirections {
            get {
                return this.MaxEffectDownBothDirectionsField;
            }
            set {
                if ((this.MaxEffectDownBothDirectionsField.Equals(value) != true)) {
                    this.MaxEffectDownBothDirectionsField = value;
                    this.RaisePropertyChanged("MaxEffectDownBothDirections");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double MaxEffectUp {
            get {
                return this.MaxEffectUpField;
            }
            set {
                if ((this.MaxEffectUpField.Equals(value) != true)) {
                    this.MaxEffectUpField = value;
                    this.RaisePropertyChanged("MaxEffectUp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double MaxEffectUpBothDirections {
            get {
                return this.MaxEffectUpBothDirectionsField;
            }
            set {
                if ((this.MaxEffectUpBothDirectionsField.Equals(value) != true)) {
                    this.MaxEffectUpBothDirectionsField = value;
                    this.RaisePropertyChanged("MaxEffectUpBothDirections");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxHoursPrBlock {
            get {
                return this.MaxHoursPrBlockField;
            }
            set {
                if ((this.MaxHoursPrBlockField.Equals(value) != true)) {
                    this.MaxHoursPrBlockField = value;
                    this.RaisePropertyChanged("MaxHoursPrBlock");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MinHoursPrBlock {
            get {
                return this.MinHoursPrBlockField;
            }
            set {
                if ((this.MinHoursPrBlockField.Equals(value) != true)) {
                    this.MinHoursPrBlockField = value;
                    this.RaisePropertyChanged("MinHoursPrBlock");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Tilmeldt {
            get {
                return this.TilmeldtField;
            }
            set {
                if ((this.TilmeldtField.Equals(value) != true)) {
                    this.TilmeldtField = value;
                    this.RaisePropertyChanged("Tilmeldt");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Kpi_ProductionDTO", Namespace="http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    [System.SerializableAttribute()]
    public partial class Kpi_ProductionDTO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double ActualToalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateLocalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FnrDownActualField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FnrUpActualField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime HourStartLocalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime HourStopLocalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IntraDayDownActivationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IntraDayDownActualField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IntraDayUpActivationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IntraDayUpActualField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PlantIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double RegulationDownField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double RegulationDownActivatedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double RegulationDownActualField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double RegulationUpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double RegulationUpActivatedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double RegulationUpActualField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SpecialRegulationDownActualField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SpecialRegulationUpActualField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SpotActualField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SpotBidsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SpotPlanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnitNameField;
        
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
        public double ActualToal {
            get {
                return this.ActualToalField;
            }
            set {
                if ((this.ActualToalField.Equals(value) != true)) {
                    this.ActualToalField = value;
                    this.RaisePropertyChanged("ActualToal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateLocal {
            get {
                return this.DateLocalField;
            }
            set {
                if ((this.DateLocalField.Equals(value) != true)) {
                    this.DateLocalField = value;
                    this.RaisePropertyChanged("DateLocal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FnrDownActual {
            get {
                return this.FnrDownActualField;
            }
            set {
                if ((this.FnrDownActualField.Equals(value) != true)) {
                    this.FnrDownActualField = value;
                    this.RaisePropertyChanged("FnrDownActual");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FnrUpActual {
            get {
                return this.FnrUpActualField;
            }
            set {
                if ((this.FnrUpActualField.Equals(value) != true)) {
                    this.FnrUpActualField = value;
                    this.RaisePropertyChanged("FnrUpActual");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime HourStartLocal {
            get {
                return this.HourStartLocalField;
            }
            set {
                if ((this.HourStartLocalField.Equals(value) != true)) {
                    this.HourStartLocalField = value;
                    this.RaisePropertyChanged("HourStartLocal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime HourStopLocal {
            get {
                return this.HourStopLocalField;
            }
            set {
                if ((this.HourStopLocalField.Equals(value) != true)) {
                    this.HourStopLocalField = value;
                    this.RaisePropertyChanged("HourStopLocal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IntraDayDownActivation {
            get {
                return this.IntraDayDownActivationField;
            }
            set {
                if ((this.IntraDayDownActivationField.Equals(value) != true)) {
                    this.IntraDayDownActivationField = value;
                    this.RaisePropertyChanged("IntraDayDownActivation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IntraDayDownActual {
            get {
                return this.IntraDayDownActualField;
            }
            set {
                if ((this.IntraDayDownActualField.Equals(value) != true)) {
                    this.IntraDayDownActualField = value;
                    this.RaisePropertyChanged("IntraDayDownActual");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IntraDayUpActivation {
            get {
                return this.IntraDayUpActivationField;
            }
            set {
                if ((this.IntraDayUpActivationField.Equals(value) != true)) {
                    this.IntraDayUpActivationField = value;
                    this.RaisePropertyChanged("IntraDayUpActivation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IntraDayUpActual {
            get {
                return this.IntraDayUpActualField;
            }
            set {
                if ((this.IntraDayUpActualField.Equals(value) != true)) {
                    this.IntraDayUpActualField = value;
                    this.RaisePropertyChanged("IntraDayUpActual");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PlantId {
            get {
                return this.PlantIdField;
            }
            set {
                if ((this.PlantIdField.Equals(value) != true)) {
                    this.PlantIdField = value;
                    this.RaisePropertyChanged("PlantId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double RegulationDown {
            get {
                return this.RegulationDownField;
            }
            set {
                if ((this.RegulationDownField.Equals(value) != true)) {
                    this.RegulationDownField = value;
                    this.RaisePropertyChanged("RegulationDown");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double RegulationDownActivated {
            get {
                return this.RegulationDownActivatedField;
            }
            set {
                if ((this.RegulationDownActivatedField.Equals(value) != true)) {
                    this.RegulationDownActivatedField = value;
                    this.RaisePropertyChanged("RegulationDownActivated");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double RegulationDownActual {
            get {
                return this.RegulationDownActualField;
            }
            set {
                if ((this.RegulationDownActualField.Equals(value) != true)) {
                    this.RegulationDownActualField = value;
                    this.RaisePropertyChanged("RegulationDownActual");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double RegulationUp {
            get {
                return this.RegulationUpField;
            }
            set {
                if ((this.RegulationUpField.Equals(value) != true)) {
                    this.RegulationUpField = value;
                    this.RaisePropertyChanged("RegulationUp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double RegulationUpActivated {
            get {
                return this.RegulationUpActivatedField;
            }
            set {
                if ((this.RegulationUpActivatedField.Equals(value) != true)) {
                    this.RegulationUpActivatedField = value;
                    this.RaisePropertyChanged("RegulationUpActivated");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double RegulationUpActual {
            get {
                return this.RegulationUpActualField;
            }
            set {
                if ((this.RegulationUpActualField.Equals(value) != true)) {
                    this.RegulationUpActualField = value;
                    this.RaisePropertyChanged("RegulationUpActual");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SpecialRegulationDownActual {
            get {
                return this.SpecialRegulationDownActualField;
            }
            set {
                if ((this.SpecialRegulationDownActualField.Equals(value) != true)) {
                    this.SpecialRegulationDownActualField = value;
                    this.RaisePropertyChanged("SpecialRegulationDownActual");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SpecialRegulationUpActual {
            get {
                return this.SpecialRegulationUpActualField;
            }
            set {
                if ((this.SpecialRegulationUpActualField.Equals(value) != true)) {
                    this.SpecialRegulationUpActualField = value;
                    this.RaisePropertyChanged("SpecialRegulationUpActual");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SpotActual {
            get {
                return this.SpotActualField;
            }
            set {
                if ((this.SpotActualField.Equals(value) != true)) {
                    this.SpotActualField = value;
                    this.RaisePropertyChanged("SpotActual");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SpotBids {
            get {
                return this.SpotBidsField;
            }
            set {
                if ((this.SpotBidsField.Equals(value) != true)) {
                    this.SpotBidsField = value;
                    this.RaisePropertyChanged("SpotBids");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SpotPlan {
            get {
                return this.SpotPlanField;
            }
            set {
                if ((this.SpotPlanField.Equals(value) != true)) {
                    this.SpotPlanField = value;
                    this.RaisePropertyChanged("SpotPlan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UnitName {
            get {
                return this.UnitNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UnitNameField, value) != true)) {
                    this.UnitNameField = value;
                    this.RaisePropertyChanged("UnitName");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Kpi_availabilityDTO", Namespace="http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    [System.SerializableAttribute()]
    public partial class Kpi_availabilityDTO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AvailabilityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateLocalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime HourStartLocalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime HourStopLocalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double MarginalPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PlantIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnitNameField;
        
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
        public int Availability {
            get {
                return this.AvailabilityField;
            }
            set {
                if ((this.AvailabilityField.Equals(value) != true)) {
                    this.AvailabilityField = value;
                    this.RaisePropertyChanged("Availability");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateLocal {
            get {
                return this.DateLocalField;
            }
            set {
                if ((this.DateLocalField.Equals(value) != true)) {
                    this.DateLocalField = value;
                    this.RaisePropertyChanged("DateLocal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime HourStartLocal {
            get {
                return this.HourStartLocalField;
            }
            set {
                if ((this.HourStartLocalField.Equals(value) != true)) {
                    this.HourStartLocalField = value;
                    this.RaisePropertyChanged("HourStartLocal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime HourStopLocal {
            get {
                return this.HourStopLocalField;
            }
            set {
                if ((this.HourStopLocalField.Equals(value) != true)) {
                    this.HourStopLocalField = value;
                    this.RaisePropertyChanged("HourStopLocal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double MarginalPrice {
            get {
                return this.MarginalPriceField;
            }
            set {
                if ((this.MarginalPriceField.Equals(value) != true)) {
                    this.MarginalPriceField = value;
                    this.RaisePropertyChanged("MarginalPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PlantId {
            get {
                return this.PlantIdField;
            }
            set {
                if ((this.PlantIdField.Equals(value) != true)) {
                    this.PlantIdField = value;
                    this.RaisePropertyChanged("PlantId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UnitName {
            get {
                return this.UnitNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UnitNameField, value) != true)) {
                    this.UnitNameField = value;
                    this.RaisePropertyChanged("UnitName");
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
