using System.Diagnostics;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Brivero.Planner.PBASServer
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="KPI_UnitPricesDTO", Namespace="http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public partial class KPI_UnitPricesDTO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateLocalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime HourStartLocalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime HourStopLocalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IntradayPriceDown_ACTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IntradayPriceUp_ACTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PlantIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SpecialRegulationPriceDown_ACTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SpecialRegulationPriceUp_ACTField;
        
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
        public double IntradayPriceDown_ACT {
            get {
                return this.IntradayPriceDown_ACTField;
            }
            set {
                if ((this.IntradayPriceDown_ACTField.Equals(value) != true)) {
                    this.IntradayPriceDown_ACTField = value;
                    this.RaisePropertyChanged("IntradayPriceDown_ACT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IntradayPriceUp_ACT {
            get {
                return this.IntradayPriceUp_ACTField;
            }
            set {
                if ((this.IntradayPriceUp_ACTField.Equals(value) != true)) {
                    this.IntradayPriceUp_ACTField = value;
                    this.RaisePropertyChanged("IntradayPriceUp_ACT");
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
        public double SpecialRegulationPriceDown_ACT {
            get {
                return this.SpecialRegulationPriceDown_ACTField;
            }
            set {
                if ((this.SpecialRegulationPriceDown_ACTField.Equals(value) != true)) {
                    this.SpecialRegulationPriceDown_ACTField = value;
                    this.RaisePropertyChanged("SpecialRegulationPriceDown_ACT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SpecialRegulationPriceUp_ACT {
            get {
                return this.SpecialRegulationPriceUp_ACTField;
            }
            set {
                if ((this.SpecialRegulationPriceUp_ACTField.Equals(value) != true)) {
                    this.SpecialRegulationPriceUp_ACTField = value;
                    this.RaisePropertyChanged("SpecialRegulationPriceUp_ACT");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DayStatus", Namespace="http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public partial class DayStatus : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRUGER BRUGERField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ChangeDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ChangedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool LockedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PowerplantIdField;
        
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
        public BRUGER BRUGER {
            get {
                return this.BRUGERField;
            }
            set {
                if ((object.ReferenceEquals(this.BRUGERField, value) != true)) {
                    this.BRUGERField = value;
                    this.RaisePropertyChanged("BRUGER");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ChangeDate {
            get {
                return this.ChangeDateField;
            }
            set {
                if ((this.ChangeDateField.Equals(value) != true)) {
                    this.ChangeDateField = value;
                    this.RaisePropertyChanged("ChangeDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ChangedBy {
            get {
                return this.ChangedByField;
            }
            set {
                if ((this.ChangedByField.Equals(value) != true)) {
                    this.ChangedByField = value;
                    this.RaisePropertyChanged("ChangedBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Day {
            get {
                return this.DayField;
            }
            set {
                if ((this.DayField.Equals(value) != true)) {
                    this.DayField = value;
                    this.RaisePropertyChanged("Day");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Locked {
            get {
                return this.LockedField;
            }
            set {
                if ((this.LockedField.Equals(value) != true)) {
                    this.LockedField = value;
                    this.RaisePropertyChanged("Locked");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PowerplantId {
            get {
                return this.PowerplantIdField;
            }
            set {
                if ((this.PowerplantIdField.Equals(value) != true)) {
                    this.PowerplantIdField = value;
                    this.RaisePropertyChanged("PowerplantId");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BRUGER", Namespace="http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public partial class BRUGER : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BRUGERGRPIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BRUGERIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> C5_FILEIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> C5_RECIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DayStatus[] DayStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EMAILField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EVENTLEVERANDOERField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FAXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> FIRMAIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FIRMANAVN_EJ_MEDLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> FirstLoginField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KOMMENTARField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> LANGUAGE_SETTINGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LOGINIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MOBILField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> MailAvailDeadlineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> MailAvailablebidActivationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> MailBlockBidActivationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> MailGenerelInfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> MailNotifyOnRemoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> MailNotifyOnRemotePriResField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> MailNotifyOnRemoteSpotField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> MailPriFNRDeadlineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> MailRegBidActivationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> MailSpotDeadlineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NAVNField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NYHEDSLEVERANDOERField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Notification_User_PowerPlant_Media[] Notification_User_PowerPlant_MediasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime OPD_DATOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PASSWORDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> PlanningAssistantField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PowerPlantUserSetting[] PowerPlantUserSettingsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool RSAUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> SMSAvailablebidActivationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> SMSBlockBidActivationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> SMSGenerelInfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> SMSNotifyOnRemoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> SMSNotifyOnRemotePriResField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> SMSNotifyOnRemoteSpotField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> SMSRegBidActivationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> SmsAvailDeadlineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> SmsPriFNRDeadlineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> SmsSpotDeadlineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TELEFONField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TITELField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool USERDELETEDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Vagt VagtField;
        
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
        public int BRUGERGRPID {
            get {
                return this.BRUGERGRPIDField;
            }
            set {
                if ((this.BRUGERGRPIDField.Equals(value) != true)) {
                    this.BRUGERGRPIDField = value;
                    this.RaisePropertyChanged("BRUGERGRPID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BRUGERID {
            get {
                return this.BRUGERIDField;
            }
            set {
                if ((this.BRUGERIDField.Equals(value) != true)) {
                    this.BRUGERIDField = value;
                    this.RaisePropertyChanged("BRUGERID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> C5_FILEID {
            get {
                return this.C5_FILEIDField;
            }
            set {
                if ((this.C5_FILEIDField.Equals(value) != true)) {
                    this.C5_FILEIDField = value;
                    this.RaisePropertyChanged("C5_FILEID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> C5_RECID {
            get {
                return this.C5_RECIDField;
            }
            set {
                if ((this.C5_RECIDField.Equals(value) != true)) {
                    this.C5_RECIDField = value;
                    this.RaisePropertyChanged("C5_RECID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Brivero.Planner.PBASServer.DayStatus[] DayStatus {
            get {
                return this.DayStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.DayStatusField, value) != true)) {
                    this.DayStatusField = value;
                    this.RaisePropertyChanged("DayStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EMAIL {
            get {
                return this.EMAILField;
            }
            set {
                if ((object.ReferenceEquals(this.EMAILField, value) != true)) {
                    this.EMAILField = value;
                    this.RaisePropertyChanged("EMAIL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EVENTLEVERANDOER {
            get {
                return this.EVENTLEVERANDOERField;
            }
            set {
                if ((this.EVENTLEVERANDOERField.Equals(value) != true)) {
                    this.EVENTLEVERANDOERField = value;
                    this.RaisePropertyChanged("EVENTLEVERANDOER");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FAX {
            get {
                return this.FAXField;
            }
            set {
                if ((object.ReferenceEquals(this.FAXField, value) != true)) {
                    this.FAXField = value;
                    this.RaisePropertyChanged("FAX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> FIRMAID {
            get {
                return this.FIRMAIDField;
            }
            set {
                if ((this.FIRMAIDField.Equals(value) != true)) {
                    this.FIRMAIDField = value;
                    this.RaisePropertyChanged("FIRMAID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FIRMANAVN_EJ_MEDL {
            get {
                return this.FIRMANAVN_EJ_MEDLField;
            }
            set {
                if ((object.ReferenceEquals(this.FIRMANAVN_EJ_MEDLField, value) != true)) {
                    this.FIRMANAVN_EJ_MEDLField = value;
                    this.RaisePropertyChanged("FIRMANAVN_EJ_MEDL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> FirstLogin {
            get {
                return this.FirstLoginField;
            }
            set {
                if ((this.FirstLoginField.Equals(value) != true)) {
                    this.FirstLoginField = value;
                    this.RaisePropertyChanged("FirstLogin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KOMMENTAR {
            get {
                return this.KOMMENTARField;
            }
            set {
                if ((object.ReferenceEquals(this.KOMMENTARField, value) != true)) {
                    this.KOMMENTARField = value;
                    this.RaisePropertyChanged("KOMMENTAR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> LANGUAGE_SETTING {
            get {
                return this.LANGUAGE_SETTINGField;
            }
            set {
                if ((this.LANGUAGE_SETTINGField.Equals(value) != true)) {
                    this.LANGUAGE_SETTINGField = value;
                    this.RaisePropertyChanged("LANGUAGE_SETTING");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LOGINID {
            get {
                return this.LOGINIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LOGINIDField, value) != true)) {
                    this.LOGINIDField = value;
                    this.RaisePropertyChanged("LOGINID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MOBIL {
            get {
                return this.MOBILField;
            }
            set {
                if ((object.ReferenceEquals(this.MOBILField, value) != true)) {
                    this.MOBILField = value;
                    this.RaisePropertyChanged("MOBIL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> MailAvailDeadline {
            get {
                return this.MailAvailDeadlineField;
            }
            set {
                if ((this.MailAvailDeadlineField.Equals(value) != true)) {
                    this.MailAvailDeadlineField = value;
                    this.RaisePropertyChanged("MailAvailDeadline");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> MailAvailablebidActivation {
            get {
                return this.MailAvailablebidActivationField;
            }
            set {
                if ((this.MailAvailablebidActivationField.Equals(value) != true)) {
                    this.MailAvailablebidActivationField = value;
                    this.RaisePropertyChanged("MailAvailablebidActivation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> MailBlockBidActivation {
            get {
                return this.MailBlockBidActivationField;
            }
            set {
                if ((this.MailBlockBidActivationField.Equals(value) != true)) {
                    this.MailBlockBidActivationField = value;
                    this.RaisePropertyChanged("MailBlockBidActivation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> MailGenerelInfo {
            get {
                return this.MailGenerelInfoField;
            }
            set {
                if ((this.MailGenerelInfoField.Equals(value) != true)) {
                    this.MailGenerelInfoField = value;
                    this.RaisePropertyChanged("MailGenerelInfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> MailNotifyOnRemote {
            get {
                return this.MailNotifyOnRemoteField;
            }
            set {
                if ((this.MailNotifyOnRemoteField.Equals(value) != true)) {
                    this.MailNotifyOnRemoteField = value;
                    this.RaisePropertyChanged("MailNotifyOnRemote");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> MailNotifyOnRemotePriRes {
            get {
                return this.MailNotifyOnRemotePriResField;
            }
            set {
                if ((this.MailNotifyOnRemotePriResField.Equals(value) != true)) {
                    this.MailNotifyOnRemotePriResField = value;
                    this.RaisePropertyChanged("MailNotifyOnRemotePriRes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> MailNotifyOnRemoteSpot {
            get {
                return this.MailNotifyOnRemoteSpotField;
            }
            set {
                if ((this.MailNotifyOnRemoteSpotField.Equals(value) != true)) {
                    this.MailNotifyOnRemoteSpotField = value;
                    this.RaisePropertyChanged("MailNotifyOnRemoteSpot");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> MailPriFNRDeadline {
            get {
                return this.MailPriFNRDeadlineField;
            }
            set {
                if ((this.MailPriFNRDeadlineField.Equals(value) != true)) {
                    this.MailPriFNRDeadlineField = value;
                    this.RaisePropertyChanged("MailPriFNRDeadline");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> MailRegBidActivation {
            get {
                return this.MailRegBidActivationField;
            }
            set {
                if ((this.MailRegBidActivationField.Equals(value) != true)) {
                    this.MailRegBidActivationField = value;
                    this.RaisePropertyChanged("MailRegBidActivation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> MailSpotDeadline {
            get {
                return this.MailSpotDeadlineField;
            }
            set {
                if ((this.MailSpotDeadlineField.Equals(value) != true)) {
                    this.MailSpotDeadlineField = value;
                    this.RaisePropertyChanged("MailSpotDeadline");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NAVN {
            get {
                return this.NAVNField;
            }
            set {
                if ((object.ReferenceEquals(this.NAVNField, value) != true)) {
                    this.NAVNField = value;
                    this.RaisePropertyChanged("NAVN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NYHEDSLEVERANDOER {
            get {
                return this.NYHEDSLEVERANDOERField;
            }
            set {
                if ((this.NYHEDSLEVERANDOERField.Equals(value) != true)) {
                    this.NYHEDSLEVERANDOERField = value;
                    this.RaisePropertyChanged("NYHEDSLEVERANDOER");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Brivero.Planner.PBASServer.Notification_User_PowerPlant_Media[] Notification_User_PowerPlant_Medias {
            get {
                return this.Notification_User_PowerPlant_MediasField;
            }
            set {
                if ((object.ReferenceEquals(this.Notification_User_PowerPlant_MediasField, value) != true)) {
                    this.Notification_User_PowerPlant_MediasField = value;
                    this.RaisePropertyChanged("Notification_User_PowerPlant_Medias");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime OPD_DATO {
            get {
                return this.OPD_DATOField;
            }
            set {
                if ((this.OPD_DATOField.Equals(value) != true)) {
                    this.OPD_DATOField = value;
                    this.RaisePropertyChanged("OPD_DATO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PASSWORD {
            get {
                return this.PASSWORDField;
            }
            set {
                if ((object.ReferenceEquals(this.PASSWORDField, value) != true)) {
                    this.PASSWORDField = value;
                    this.RaisePropertyChanged("PASSWORD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> PlanningAssistant {
            get {
                return this.PlanningAssistantField;
            }
            set {
                if ((this.PlanningAssistantField.Equals(value) != true)) {
                    this.PlanningAssistantField = value;
                    this.RaisePropertyChanged("PlanningAssistant");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Brivero.Planner.PBASServer.PowerPlantUserSetting[] PowerPlantUserSettings {
            get {
                return this.PowerPlantUserSettingsField;
            }
            set {
                if ((object.ReferenceEquals(this.PowerPlantUserSettingsField, value) != true)) {
                    this.PowerPlantUserSettingsField = value;
                    this.RaisePropertyChanged("PowerPlantUserSettings");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RSAUser {
            get {
                return this.RSAUserField;
            }
            set {
                if ((this.RSAUserField.Equals(value) != true)) {
                    this.RSAUserField = value;
                    this.RaisePropertyChanged("RSAUser");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SMSAvailablebidActivation {
            get {
                return this.SMSAvailablebidActivationField;
            }
            set {
                if ((this.SMSAvailablebidActivationField.Equals(value) != true)) {
                    this.SMSAvailablebidActivationField = value;
                    this.RaisePropertyChanged("SMSAvailablebidActivation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SMSBlockBidActivation {
            get {
                return this.SMSBlockBidActivationField;
            }
            set {
                if ((this.SMSBlockBidActivationField.Equals(value) != true)) {
                    this.SMSBlockBidActivationField = value;
                    this.RaisePropertyChanged("SMSBlockBidActivation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SMSGenerelInfo {
            get {
                return this.SMSGenerelInfoField;
            }
            set {
                if ((this.SMSGenerelInfoField.Equals(value) != true)) {
                    this.SMSGenerelInfoField = value;
                    this.RaisePropertyChanged("SMSGenerelInfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SMSNotifyOnRemote {
            get {
                return this.SMSNotifyOnRemoteField;
            }
            set {
                if ((this.SMSNotifyOnRemoteField.Equals(value) != true)) {
                    this.SMSNotifyOnRemoteField = value;
                    this.RaisePropertyChanged("SMSNotifyOnRemote");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SMSNotifyOnRemotePriRes {
            get {
                return this.SMSNotifyOnRemotePriResField;
            }
            set {
                if ((this.SMSNotifyOnRemotePriResField.Equals(value) != true)) {
                    this.SMSNotifyOnRemotePriResField = value;
                    this.RaisePropertyChanged("SMSNotifyOnRemotePriRes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SMSNotifyOnRemoteSpot {
            get {
                return this.SMSNotifyOnRemoteSpotField;
            }
            set {
                if ((this.SMSNotifyOnRemoteSpotField.Equals(value) != true)) {
                    this.SMSNotifyOnRemoteSpotField = value;
                    this.RaisePropertyChanged("SMSNotifyOnRemoteSpot");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SMSRegBidActivation {
            get {
                return this.SMSRegBidActivationField;
            }
            set {
                if ((this.SMSRegBidActivationField.Equals(value) != true)) {
                    this.SMSRegBidActivationField = value;
                    this.RaisePropertyChanged("SMSRegBidActivation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SmsAvailDeadline {
            get {
                return this.SmsAvailDeadlineField;
            }
            set {
                if ((this.SmsAvailDeadlineField.Equals(value) != true)) {
                    this.SmsAvailDeadlineField = value;
                    this.RaisePropertyChanged("SmsAvailDeadline");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SmsPriFNRDeadline {
            get {
                return this.SmsPriFNRDeadlineField;
            }
            set {
                if ((this.SmsPriFNRDeadlineField.Equals(value) != true)) {
                    this.SmsPriFNRDeadlineField = value;
                    this.RaisePropertyChanged("SmsPriFNRDeadline");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SmsSpotDeadline {
            get {
                return this.SmsSpotDeadlineField;
            }
            set {
                if ((this.SmsSpotDeadlineField.Equals(value) != true)) {
                    this.SmsSpotDeadlineField = value;
                    this.RaisePropertyChanged("SmsSpotDeadline");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TELEFON {
            get {
                return this.TELEFONField;
            }
            set {
                if ((object.ReferenceEquals(this.TELEFONField, value) != true)) {
                    this.TELEFONField = value;
                    this.RaisePropertyChanged("TELEFON");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TITEL {
            get {
                return this.TITELField;
            }
            set {
                if ((object.ReferenceEquals(this.TITELField, value) != true)) {
                    this.TITELField = value;
                    this.RaisePropertyChanged("TITEL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool USERDELETED {
            get {
                return this.USERDELETEDField;
            }
            set {
                if ((this.USERDELETEDField.Equals(value) != true)) {
                    this.USERDELETEDField = value;
                    this.RaisePropertyChanged("USERDELETED");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Brivero.Planner.PBASServer.Vagt Vagt {
            get {
                return this.VagtField;
            }
            set {
                if ((object.ReferenceEquals(this.VagtField, value) != true)) {
                    this.VagtField = value;
                    this.RaisePropertyChanged("Vagt");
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
