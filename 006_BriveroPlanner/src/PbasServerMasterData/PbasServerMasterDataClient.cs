namespace Brivero.Planner.PbasServerMasterData {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="V_PBAS_PowerUnit", Namespace="http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    public partial class V_PBAS_PowerUnit : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BaseLoadMwhField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DerateOnPrimaryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InterfaceIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> MAX_CAPACITY_MWField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MINSTOPSTARTTIMEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MaxBlockBidCountPrDayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NAMEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NETINDTIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NETUDTIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> POWERPLANTIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int POWERUNITIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> PowerEfficiencyFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> PrimaerDownDoubleMWField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> PrimaerDownSingleMWField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PrimaerReserveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> PrimaerUpDoubleMWField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> PrimaerUpSingleMWField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> STARTTIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> STOPTIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> VARMRAMPEOPField;
        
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
        public System.Nullable<bool> Active {
            get {
                return this.ActiveField;
            }
            set {
                if ((this.ActiveField.Equals(value) != true)) {
                    this.ActiveField = value;
                    this.RaisePropertyChanged("Active");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BaseLoadMwh {
            get {
                return this.BaseLoadMwhField;
            }
            set {
                if ((this.BaseLoadMwhField.Equals(value) != true)) {
                    this.BaseLoadMwhField = value;
                    this.RaisePropertyChanged("BaseLoadMwh");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DerateOnPrimary {
            get {
                return this.DerateOnPrimaryField;
            }
            set {
                if ((this.DerateOnPrimaryField.Equals(value) != true)) {
                    this.DerateOnPrimaryField = value;
                    this.RaisePropertyChanged("DerateOnPrimary");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InterfaceId {
            get {
                return this.InterfaceIdField;
            }
            set {
                if ((object.ReferenceEquals(this.InterfaceIdField, value) != true)) {
                    this.InterfaceIdField = value;
                    this.RaisePropertyChanged("InterfaceId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> MAX_CAPACITY_MW {
            get {
                return this.MAX_CAPACITY_MWField;
            }
            set {
                if ((this.MAX_CAPACITY_MWField.Equals(value) != true)) {
                    this.MAX_CAPACITY_MWField = value;
                    this.RaisePropertyChanged("MAX_CAPACITY_MW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MINSTOPSTARTTIME {
            get {
                return this.MINSTOPSTARTTIMEField;
            }
            set {
                if ((this.MINSTOPSTARTTIMEField.Equals(value) != true)) {
                    this.MINSTOPSTARTTIMEField = value;
                    this.RaisePropertyChanged("MINSTOPSTARTTIME");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxBlockBidCountPrDay {
            get {
                return this.MaxBlockBidCountPrDayField;
            }
            set {
                if ((this.MaxBlockBidCountPrDayField.Equals(value) != true)) {
                    this.MaxBlockBidCountPrDayField = value;
                    this.RaisePropertyChanged("MaxBlockBidCountPrDay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NAME {
            get {
                return this.NAMEField;
            }
            set {
                if ((object.ReferenceEquals(this.NAMEField, value) != true)) {
                    this.NAMEField = value;
                    this.RaisePropertyChanged("NAME");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NETINDTID {
            get {
                return this.NETINDTIDField;
            }
            set {
                if ((this.NETINDTIDField.Equals(value) != true)) {
                    this.NETINDTIDField = value;
                    this.RaisePropertyChanged("NETINDTID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NETUDTID {
            get {
                return this.NETUDTIDField;
            }
            set {
                if ((this.NETUDTIDField.Equals(value) != true)) {
                    this.NETUDTIDField = value;
                    this.RaisePropertyChanged("NETUDTID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> POWERPLANTID {
            get {
                return this.POWERPLANTIDField;
            }
            set {
                if ((this.POWERPLANTIDField.Equals(value) != true)) {
                    this.POWERPLANTIDField = value;
                    this.RaisePropertyChanged("POWERPLANTID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int POWERUNITID {
            get {
                return this.POWERUNITIDField;
            }
            set {
                if ((this.POWERUNITIDField.Equals(value) != true)) {
                    this.POWERUNITIDField = value;
                    this.RaisePropertyChanged("POWERUNITID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> PowerEfficiencyFactor {
            get {
                return this.PowerEfficiencyFactorField;
            }
            set {
                if ((this.PowerEfficiencyFactorField.Equals(value) != true)) {
                    this.PowerEfficiencyFactorField = value;
                    this.RaisePropertyChanged("PowerEfficiencyFactor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> PrimaerDownDoubleMW {
            get {
                return this.PrimaerDownDoubleMWField;
            }
            set {
                if ((this.PrimaerDownDoubleMWField.Equals(value) != true)) {
                    this.PrimaerDownDoubleMWField = value;
                    this.RaisePropertyChanged("PrimaerDownDoubleMW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> PrimaerDownSingleMW {
            get {
                return this.PrimaerDownSingleMWField;
            }
            set {
                if ((this.PrimaerDownSingleMWField.Equals(value) != true)) {
                    this.PrimaerDownSingleMWField = value;
                    this.RaisePropertyChanged("PrimaerDownSingleMW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PrimaerReserve {
            get {
                return this.PrimaerReserveField;
            }
            set {
                if ((this.PrimaerReserveField.Equals(value) != true)) {
                    this.PrimaerReserveField = value;
                    this.RaisePropertyChanged("PrimaerReserve");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> PrimaerUpDoubleMW {
            get {
                return this.PrimaerUpDoubleMWField;
            }
            set {
                if ((this.PrimaerUpDoubleMWField.Equals(value) != true)) {
                    this.PrimaerUpDoubleMWField = value;
                    this.RaisePropertyChanged("PrimaerUpDoubleMW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> PrimaerUpSingleMW {
            get {
                return this.PrimaerUpSingleMWField;
            }
            set {
                if ((this.PrimaerUpSingleMWField.Equals(value) != true)) {
                    this.PrimaerUpSingleMWField = value;
                    this.RaisePropertyChanged("PrimaerUpSingleMW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> STARTTID {
            get {
                return this.STARTTIDField;
            }
            set {
                if ((this.STARTTIDField.Equals(value) != true)) {
                    this.STARTTIDField = value;
                    this.RaisePropertyChanged("STARTTID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> STOPTID {
            get {
                return this.STOPTIDField;
            }
            set {
                if ((this.STOPTIDField.Equals(value) != true)) {
                    this.STOPTIDField = value;
                    this.RaisePropertyChanged("STOPTID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> VARMRAMPEOP {
            get {
                return this.VARMRAMPEOPField;
            }
            set {
                if ((this.VARMRAMPEOPField.Equals(value) != true)) {
                    this.VARMRAMPEOPField = value;
                    this.RaisePropertyChanged("VARMRAMPEOP");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class PbasServerMasterDataClient : System.ServiceModel.ClientBase<IPbasServerMasterData>, IPbasServerMasterData {

        public PbasServerMasterDataClient() {
        }

        public PbasServerMasterDataClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }
        
        public PbasServerMasterDataClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PbasServerMasterDataClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PbasServerMasterDataClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }
        
        public SiteLightV1[] GetBasicPlantDataForActivePlantsForUser(int pUserID, int pUserGroup) {
            return base.Channel.GetBasicPlantDataForActivePlantsForUser(pUserID, pUserGroup);
        }
        
        public string TestConnection() {
            return base.Channel.TestConnection();
        }

        public bool SavePlantData(T_PowerPlantMasterData pPlant, string pUser) {
            return base.Channel.SavePlantData(pPlant, pUser);
        }

        public System.Collections.Generic.Dictionary<System.Guid, int> GetUnitIntIdsFromUnitGuids(System.Guid[] unitGuids) {
            return base.Channel.GetUnitIntIdsFromUnitGuids(unitGuids);
        }

        public System.Collections.Generic.Dictionary<System.Guid, int> GetPlantIntIdsFromSiteGuids(System.Guid[] siteGuids) {
            return base.Channel.GetPlantIntIdsFromSiteGuids(siteGuids);
        }
    }
}
