namespace Brivero.Planner.PBASServer {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="POWERPLANT_dbml", Namespace="http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public class POWERPLANT_dbml : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowBlockbidIn1hourIntervalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BLOCKBIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> BoilerEfficiencyFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> CO2AllowanceCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> FastBalanceAftaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GATEWAYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> GEOSYSTEMIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GSRNField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GSRNCONSUMPTIONField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool GasCustomerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> GasExitZoneIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GuardMobileNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InterfaceIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> InterfacePBASField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KPLIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> LatitudeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> LongitudeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> MentorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MentorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MentorWebserviceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NETMASKEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NearestDMIPointField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool NotInDrivingPlanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Notification_User_PowerPlant_Media[] Notification_User_PowerPlant_MediasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> OMCostBoilerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> OMCostPowerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> OPCMonitorPuljeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PARTICIPANTIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PDNSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PLANTTYPEIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private POWERPLANT_dbml POWERPLANTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int POWERPLANTIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private POWERPLANT_dbml POWERPLANT_dbmlMemberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PixNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PlanttypeConsumptionIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PowerCCPathField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PowerPlantUserSetting[] PowerPlantUserSettingsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> PowerProductionSubsidyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PriWithoutSpotField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> PumaIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool REGULERKRAFTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REMARKSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SDNSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> TankCapacityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TariffABCTypeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZipCodeField;
        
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
        public string Address {
            get {
                return this.AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.AddressField, value) != true)) {
                    this.AddressField = value;
                    this.RaisePropertyChanged("Address");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowBlockbidIn1hourInterval {
            get {
                return this.AllowBlockbidIn1hourIntervalField;
            }
            set {
                if ((this.AllowBlockbidIn1hourIntervalField.Equals(value) != true)) {
                    this.AllowBlockbidIn1hourIntervalField = value;
                    this.RaisePropertyChanged("AllowBlockbidIn1hourInterval");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BLOCKBID {
            get {
                return this.BLOCKBIDField;
            }
            set {
                if ((this.BLOCKBIDField.Equals(value) != true)) {
                    this.BLOCKBIDField = value;
                    this.RaisePropertyChanged("BLOCKBID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> BoilerEfficiencyFactor {
            get {
                return this.BoilerEfficiencyFactorField;
            }
            set {
                if ((this.BoilerEfficiencyFactorField.Equals(value) != true)) {
                    this.BoilerEfficiencyFactorField = value;
                    this.RaisePropertyChanged("BoilerEfficiencyFactor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> CO2AllowanceCost {
            get {
                return this.CO2AllowanceCostField;
            }
            set {
                if ((this.CO2AllowanceCostField.Equals(value) != true)) {
                    this.CO2AllowanceCostField = value;
                    this.RaisePropertyChanged("CO2AllowanceCost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City {
            get {
                return this.CityField;
            }
            set {
                if ((object.ReferenceEquals(this.CityField, value) != true)) {
                    this.CityField = value;
                    this.RaisePropertyChanged("City");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comments {
            get {
                return this.CommentsField;
            }
            set {
                if ((object.ReferenceEquals(this.CommentsField, value) != true)) {
                    this.CommentsField = value;
                    this.RaisePropertyChanged("Comments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Country {
            get {
                return this.CountryField;
            }
            set {
                if ((object.ReferenceEquals(this.CountryField, value) != true)) {
                    this.CountryField = value;
                    this.RaisePropertyChanged("Country");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> FastBalanceAftale {
            get {
                return this.FastBalanceAftaleField;
            }
            set {
                if ((this.FastBalanceAftaleField.Equals(value) != true)) {
                    this.FastBalanceAftaleField = value;
                    this.RaisePropertyChanged("FastBalanceAftale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GATEWAY {
            get {
                return this.GATEWAYField;
            }
            set {
                if ((object.ReferenceEquals(this.GATEWAYField, value) != true)) {
                    this.GATEWAYField = value;
                    this.RaisePropertyChanged("GATEWAY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> GEOSYSTEMID {
            get {
                return this.GEOSYSTEMIDField;
            }
            set {
                if ((this.GEOSYSTEMIDField.Equals(value) != true)) {
                    this.GEOSYSTEMIDField = value;
                    this.RaisePropertyChanged("GEOSYSTEMID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GSRN {
            get {
                return this.GSRNField;
            }
            set {
                if ((object.ReferenceEquals(this.GSRNField, value) != true)) {
                    this.GSRNField = value;
                    this.RaisePropertyChanged("GSRN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GSRNCONSUMPTION {
            get {
                return this.GSRNCONSUMPTIONField;
            }
            set {
                if ((object.ReferenceEquals(this.GSRNCONSUMPTIONField, value) != true)) {
                    this.GSRNCONSUMPTIONField = value;
                    this.RaisePropertyChanged("GSRNCONSUMPTION");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool GasCustomer {
            get {
                return this.GasCustomerField;
            }
            set {
                if ((this.GasCustomerField.Equals(value) != true)) {
                    this.GasCustomerField = value;
                    this.RaisePropertyChanged("GasCustomer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> GasExitZoneId {
            get {
                return this.GasExitZoneIdField;
            }
            set {
                if ((this.GasExitZoneIdField.Equals(value) != true)) {
                    this.GasExitZoneIdField = value;
                    this.RaisePropertyChanged("GasExitZoneId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GuardMobileNumber {
            get {
                return this.GuardMobileNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.GuardMobileNumberField, value) != true)) {
                    this.GuardMobileNumberField = value;
                    this.RaisePropertyChanged("GuardMobileNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IP {
            get {
                return this.IPField;
            }
            set {
                if ((object.ReferenceEquals(this.IPField, value) != true)) {
                    this.IPField = value;
                    this.RaisePropertyChanged("IP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InterfaceID {
            get {
                return this.InterfaceIDField;
            }
            set {
                if ((object.ReferenceEquals(this.InterfaceIDField, value) != true)) {
                    this.InterfaceIDField = value;
                    this.RaisePropertyChanged("InterfaceID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> InterfacePBAS {
            get {
                return this.InterfacePBASField;
            }
            set {
                if ((this.InterfacePBASField.Equals(value) != true)) {
                    this.InterfacePBASField = value;
                    this.RaisePropertyChanged("InterfacePBAS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KPLID {
            get {
                return this.KPLIDField;
            }
            set {
                if ((object.ReferenceEquals(this.KPLIDField, value) != true)) {
                    this.KPLIDField = value;
                    this.RaisePropertyChanged("KPLID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Latitude {
            get {
                return this.LatitudeField;
            }
            set {
                if ((this.LatitudeField.Equals(value) != true)) {
                    this.LatitudeField = value;
                    this.RaisePropertyChanged("Latitude");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Longitude {
            get {
                return this.LongitudeField;
            }
            set {
                if ((this.LongitudeField.Equals(value) != true)) {
                    this.LongitudeField = value;
                    this.RaisePropertyChanged("Longitude");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Mentor {
            get {
                return this.MentorField;
            }
            set {
                if ((this.MentorField.Equals(value) != true)) {
                    this.MentorField = value;
                    this.RaisePropertyChanged("Mentor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MentorID {
            get {
                return this.MentorIDField;
            }
            set {
                if ((object.ReferenceEquals(this.MentorIDField, value) != true)) {
                    this.MentorIDField = value;
                    this.RaisePropertyChanged("MentorID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MentorWebservice {
            get {
                return this.MentorWebserviceField;
            }
            set {
                if ((object.ReferenceEquals(this.MentorWebserviceField, value) != true)) {
                    this.MentorWebserviceField = value;
                    this.RaisePropertyChanged("MentorWebservice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NETMASKE {
            get {
                return this.NETMASKEField;
            }
            set {
                if ((object.ReferenceEquals(this.NETMASKEField, value) != true)) {
                    this.NETMASKEField = value;
                    this.RaisePropertyChanged("NETMASKE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NearestDMIPoint {
            get {
                return this.NearestDMIPointField;
            }
            set {
                if ((this.NearestDMIPointField.Equals(value) != true)) {
                    this.NearestDMIPointField = value;
                    this.RaisePropertyChanged("NearestDMIPoint");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool NotInDrivingPlan {
            get {
                return this.NotInDrivingPlanField;
            }
            set {
                if ((this.NotInDrivingPlanField.Equals(value) != true)) {
                    this.NotInDrivingPlanField = value;
                    this.RaisePropertyChanged("NotInDrivingPlan");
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
        public System.Nullable<double> OMCostBoiler {
            get {
                return this.OMCostBoilerField;
            }
            set {
                if ((this.OMCostBoilerField.Equals(value) != true)) {
                    this.OMCostBoilerField = value;
                    this.RaisePropertyChanged("OMCostBoiler");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> OMCostPower {
            get {
                return this.OMCostPowerField;
            }
            set {
                if ((this.OMCostPowerField.Equals(value) != true)) {
                    this.OMCostPowerField = value;
                    this.RaisePropertyChanged("OMCostPower");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> OPCMonitorPulje {
            get {
                return this.OPCMonitorPuljeField;
            }
            set {
                if ((this.OPCMonitorPuljeField.Equals(value) != true)) {
                    this.OPCMonitorPuljeField = value;
                    this.RaisePropertyChanged("OPCMonitorPulje");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PARTICIPANTID {
            get {
                return this.PARTICIPANTIDField;
            }
            set {
                if ((this.PARTICIPANTIDField.Equals(value) != true)) {
                    this.PARTICIPANTIDField = value;
                    this.RaisePropertyChanged("PARTICIPANTID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PDNS {
            get {
                return this.PDNSField;
            }
            set {
                if ((object.ReferenceEquals(this.PDNSField, value) != true)) {
                    this.PDNSField = value;
                    this.RaisePropertyChanged("PDNS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PLANTTYPEID {
            get {
                return this.PLANTTYPEIDField;
            }
            set {
                if ((this.PLANTTYPEIDField.Equals(value) != true)) {
                    this.PLANTTYPEIDField = value;
                    this.RaisePropertyChanged("PLANTTYPEID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Brivero.Planner.PBASServer.POWERPLANT_dbml POWERPLANT {
            get {
                return this.POWERPLANTField;
            }
            set {
                if ((object.ReferenceEquals(this.POWERPLANTField, value) != true)) {
                    this.POWERPLANTField = value;
                    this.RaisePropertyChanged("POWERPLANT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int POWERPLANTID {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="POWERPLANT_dbml")]
        public Brivero.Planner.PBASServer.POWERPLANT_dbml POWERPLANT_dbmlMember {
            get {
                return this.POWERPLANT_dbmlMemberField;
            }
            set {
                if ((object.ReferenceEquals(this.POWERPLANT_dbmlMemberField, value) != true)) {
                    this.POWERPLANT_dbmlMemberField = value;
                    this.RaisePropertyChanged("POWERPLANT_dbmlMember");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PixName {
            get {
                return this.PixNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PixNameField, value) != true)) {
                    this.PixNameField = value;
                    this.RaisePropertyChanged("PixName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PlanttypeConsumptionID {
            get {
                return this.PlanttypeConsumptionIDField;
            }
            set {
                if ((this.PlanttypeConsumptionIDField.Equals(value) != true)) {
                    this.PlanttypeConsumptionIDField = value;
                    this.RaisePropertyChanged("PlanttypeConsumptionID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PowerCCPath {
            get {
                return this.PowerCCPathField;
            }
            set {
                if ((object.ReferenceEquals(this.PowerCCPathField, value) != true)) {
                    this.PowerCCPathField = value;
                    this.RaisePropertyChanged("PowerCCPath");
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
        public System.Nullable<double> PowerProductionSubsidy {
            get {
                return this.PowerProductionSubsidyField;
            }
            set {
                if ((this.PowerProductionSubsidyField.Equals(value) != true)) {
                    this.PowerProductionSubsidyField = value;
                    this.RaisePropertyChanged("PowerProductionSubsidy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PriWithoutSpot {
            get {
                return this.PriWithoutSpotField;
            }
            set {
                if ((this.PriWithoutSpotField.Equals(value) != true)) {
                    this.PriWithoutSpotField = value;
                    this.RaisePropertyChanged("PriWithoutSpot");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> PumaId {
            get {
                return this.PumaIdField;
            }
            set {
                if ((this.PumaIdField.Equals(value) != true)) {
                    this.PumaIdField = value;
                    this.RaisePropertyChanged("PumaId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool REGULERKRAFT {
            get {
                return this.REGULERKRAFTField;
            }
            set {
                if ((this.REGULERKRAFTField.Equals(value) != true)) {
                    this.REGULERKRAFTField = value;
                    this.RaisePropertyChanged("REGULERKRAFT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string REMARKS {
            get {
                return this.REMARKSField;
            }
            set {
                if ((object.ReferenceEquals(this.REMARKSField, value) != true)) {
                    this.REMARKSField = value;
                    this.RaisePropertyChanged("REMARKS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SDNS {
            get {
                return this.SDNSField;
            }
            set {
                if ((object.ReferenceEquals(this.SDNSField, value) != true)) {
                    this.SDNSField = value;
                    this.RaisePropertyChanged("SDNS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> TankCapacity {
            get {
                return this.TankCapacityField;
            }
            set {
                if ((this.TankCapacityField.Equals(value) != true)) {
                    this.TankCapacityField = value;
                    this.RaisePropertyChanged("TankCapacity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TariffABCTypeId {
            get {
                return this.TariffABCTypeIdField;
            }
            set {
                if ((this.TariffABCTypeIdField.Equals(value) != true)) {
                    this.TariffABCTypeIdField = value;
                    this.RaisePropertyChanged("TariffABCTypeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZipCode {
            get {
                return this.ZipCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ZipCodeField, value) != true)) {
                    this.ZipCodeField = value;
                    this.RaisePropertyChanged("ZipCode");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Notification_Media", Namespace="http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public class Notification_Media : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MediaIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Notification NotificationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NotificationIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private NotificationMediaType NotificationMediaTypeField;
        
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
        public int MediaId {
            get {
                return this.MediaIdField;
            }
            set {
                if ((this.MediaIdField.Equals(value) != true)) {
                    this.MediaIdField = value;
                    this.RaisePropertyChanged("MediaId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Brivero.Planner.PBASServer.Notification Notification {
            get {
                return this.NotificationField;
            }
            set {
                if ((object.ReferenceEquals(this.NotificationField, value) != true)) {
                    this.NotificationField = value;
                    this.RaisePropertyChanged("Notification");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NotificationId {
            get {
                return this.NotificationIdField;
            }
            set {
                if ((this.NotificationIdField.Equals(value) != true)) {
                    this.NotificationIdField = value;
                    this.RaisePropertyChanged("NotificationId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Brivero.Planner.PBASServer.NotificationMediaType NotificationMediaType {
            get {
                return this.NotificationMediaTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.NotificationMediaTypeField, value) != true)) {
                    this.NotificationMediaTypeField = value;
                    this.RaisePropertyChanged("NotificationMediaType");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Setting", Namespace="http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public class Setting : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PowerPlantUserSetting[] PowerPlantUserSettingsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SettingIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TagField;
        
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
        public string DefaultValue {
            get {
                return this.DefaultValueField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultValueField, value) != true)) {
                    this.DefaultValueField = value;
                    this.RaisePropertyChanged("DefaultValue");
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
        public int SettingId {
            get {
                return this.SettingIdField;
            }
            set {
                if ((this.SettingIdField.Equals(value) != true)) {
                    this.SettingIdField = value;
                    this.RaisePropertyChanged("SettingId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tag {
            get {
                return this.TagField;
            }
            set {
                if ((object.ReferenceEquals(this.TagField, value) != true)) {
                    this.TagField = value;
                    this.RaisePropertyChanged("Tag");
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
