#pragma warning disable 1591

namespace Brivero.Planner.PBASServer {
    using System.Runtime.Serialization;
    using System;
    using PBASTypes;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PowerUnitType", Namespace="http://schemas.datacontract.org/2004/07/PBAS.Bll.Model")]
    [System.SerializableAttribute()]
    public partial class PowerUnitType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LongNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShortNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idField;
        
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
        public string LongName {
            get {
                return this.LongNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LongNameField, value) != true)) {
                    this.LongNameField = value;
                    this.RaisePropertyChanged("LongName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShortName {
            get {
                return this.ShortNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ShortNameField, value) != true)) {
                    this.ShortNameField = value;
                    this.RaisePropertyChanged("ShortName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id {
            get {
                return this.idField;
            }
            set {
                if ((this.idField.Equals(value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PlanBlock", Namespace="http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    [System.SerializableAttribute()]
    public partial class PlanBlock : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ActivatedMWHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ActivationCutField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ActivationMsgIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ActivationPriceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BetingetIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> BetingetTriggerOnAcceptOrRejectField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BlockPlanblockId_FKField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BorvaerdiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DKKprMWhField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DKKprMWhAdjustedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DeletedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DeletedDateLocalField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeletedInitField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DirtyField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte GeoIdIntField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal GradientDownMWprMinField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal GradientUpMWprMinField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> InBreakDownField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PBASTypes.SmartDate InsertDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime InsertDateLocalField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InsertInitField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InterfaceId1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InterfaceId2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LinkedBlockBidIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal MWField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> OperatingModeIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PBABidIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PBABidMWField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PBABidMsgIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PBABidPriceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> PlantTypeIntField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> PortefolioIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PowerPlantNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short PowerUnitIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PriceFormulaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte ProductionTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> RegPowerBidPriceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> RegPowerGrpIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> SpecialRegulatedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime StartTimeUtc1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte StatusIntField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime StopTimeUtc1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte UpDownMarketIntField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ValutaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid tmpBetingetParentGuidField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid tmpGuidField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid tmpLinkedParentGuidField;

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
        public System.Nullable<decimal> ActivatedMWH {
            get {
                return this.ActivatedMWHField;
            }
            set {
                if ((this.ActivatedMWHField.Equals(value) != true)) {
                    this.ActivatedMWHField = value;
                    this.RaisePropertyChanged("ActivatedMWH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ActivationCut {
            get {
                return this.ActivationCutField;
            }
            set {
                if ((this.ActivationCutField.Equals(value) != true)) {
                    this.ActivationCutField = value;
                    this.RaisePropertyChanged("ActivationCut");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ActivationMsgId {
            get {
                return this.ActivationMsgIdField;
            }
            set {
                if ((this.ActivationMsgIdField.Equals(value) != true)) {
                    this.ActivationMsgIdField = value;
                    this.RaisePropertyChanged("ActivationMsgId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ActivationPrice {
            get {
                return this.ActivationPriceField;
            }
            set {
                if ((this.ActivationPriceField.Equals(value) != true)) {
                    this.ActivationPriceField = value;
                    this.RaisePropertyChanged("ActivationPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BetingetId {
            get {
                return this.BetingetIdField;
            }
            set {
                if ((this.BetingetIdField.Equals(value) != true)) {
                    this.BetingetIdField = value;
                    this.RaisePropertyChanged("BetingetId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> BetingetTriggerOnAcceptOrReject {
            get {
                return this.BetingetTriggerOnAcceptOrRejectField;
            }
            set {
                if ((this.BetingetTriggerOnAcceptOrRejectField.Equals(value) != true)) {
                    this.BetingetTriggerOnAcceptOrRejectField = value;
                    this.RaisePropertyChanged("BetingetTriggerOnAcceptOrReject");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BlockPlanblockId_FK {
            get {
                return this.BlockPlanblockId_FKField;
            }
            set {
                if ((this.BlockPlanblockId_FKField.Equals(value) != true)) {
                    this.BlockPlanblockId_FKField = value;
                    this.RaisePropertyChanged("BlockPlanblockId_FK");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Borvaerdi {
            get {
                return this.BorvaerdiField;
            }
            set {
                if ((this.BorvaerdiField.Equals(value) != true)) {
                    this.BorvaerdiField = value;
                    this.RaisePropertyChanged("Borvaerdi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment {
            get {
                return this.CommentField;
            }
            set {
                if ((object.ReferenceEquals(this.CommentField, value) != true)) {
                    this.CommentField = value;
                    this.RaisePropertyChanged("Comment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DKKprMWh {
            get {
                return this.DKKprMWhField;
            }
            set {
                if ((this.DKKprMWhField.Equals(value) != true)) {
                    this.DKKprMWhField = value;
                    this.RaisePropertyChanged("DKKprMWh");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DKKprMWhAdjusted {
            get {
                return this.DKKprMWhAdjustedField;
            }
            set {
                if ((this.DKKprMWhAdjustedField.Equals(value) != true)) {
                    this.DKKprMWhAdjustedField = value;
                    this.RaisePropertyChanged("DKKprMWhAdjusted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Deleted {
            get {
                return this.DeletedField;
            }
            set {
                if ((this.DeletedField.Equals(value) != true)) {
                    this.DeletedField = value;
                    this.RaisePropertyChanged("Deleted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DeletedDateLocal {
            get {
                return this.DeletedDateLocalField;
            }
            set {
                if ((this.DeletedDateLocalField.Equals(value) != true)) {
                    this.DeletedDateLocalField = value;
                    this.RaisePropertyChanged("DeletedDateLocal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeletedInit {
            get {
                return this.DeletedInitField;
            }
            set {
                if ((object.ReferenceEquals(this.DeletedInitField, value) != true)) {
                    this.DeletedInitField = value;
                    this.RaisePropertyChanged("DeletedInit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Dirty {
            get {
                return this.DirtyField;
            }
            set {
                if ((this.DirtyField.Equals(value) != true)) {
                    this.DirtyField = value;
                    this.RaisePropertyChanged("Dirty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte GeoIdInt {
            get {
                return this.GeoIdIntField;
            }
            set {
                if ((this.GeoIdIntField.Equals(value) != true)) {
                    this.GeoIdIntField = value;
                    this.RaisePropertyChanged("GeoIdInt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal GradientDownMWprMin {
            get {
                return this.GradientDownMWprMinField;
            }
            set {
                if ((this.GradientDownMWprMinField.Equals(value) != true)) {
                    this.GradientDownMWprMinField = value;
                    this.RaisePropertyChanged("GradientDownMWprMin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal GradientUpMWprMin {
            get {
                return this.GradientUpMWprMinField;
            }
            set {
                if ((this.GradientUpMWprMinField.Equals(value) != true)) {
                    this.GradientUpMWprMinField = value;
                    this.RaisePropertyChanged("GradientUpMWprMin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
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
        public System.Nullable<bool> InBreakDown {
            get {
                return this.InBreakDownField;
            }
            set {
                if ((this.InBreakDownField.Equals(value) != true)) {
                    this.InBreakDownField = value;
                    this.RaisePropertyChanged("InBreakDown");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PBASTypes.SmartDate InsertDate {
            get {
                return this.InsertDateField;
            }
            set {
                if ((this.InsertDateField.Equals(value) != true)) {
                    this.InsertDateField = value;
                    this.RaisePropertyChanged("InsertDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime InsertDateLocal {
            get {
                return this.InsertDateLocalField;
            }
            set {
                if ((this.InsertDateLocalField.Equals(value) != true)) {
                    this.InsertDateLocalField = value;
                    this.RaisePropertyChanged("InsertDateLocal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InsertInit {
            get {
                return this.InsertInitField;
            }
            set {
                if ((object.ReferenceEquals(this.InsertInitField, value) != true)) {
                    this.InsertInitField = value;
                    this.RaisePropertyChanged("InsertInit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InterfaceId1 {
            get {
                return this.InterfaceId1Field;
            }
            set {
                if ((object.ReferenceEquals(this.InterfaceId1Field, value) != true)) {
                    this.InterfaceId1Field = value;
                    this.RaisePropertyChanged("InterfaceId1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InterfaceId2 {
            get {
                return this.InterfaceId2Field;
            }
            set {
                if ((object.ReferenceEquals(this.InterfaceId2Field, value) != true)) {
                    this.InterfaceId2Field = value;
                    this.RaisePropertyChanged("InterfaceId2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LinkedBlockBidId {
            get {
                return this.LinkedBlockBidIdField;
            }
            set {
                if ((this.LinkedBlockBidIdField.Equals(value) != true)) {
                    this.LinkedBlockBidIdField = value;
                    this.RaisePropertyChanged("LinkedBlockBidId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MW {
            get {
                return this.MWField;
            }
            set {
                if ((this.MWField.Equals(value) != true)) {
                    this.MWField = value;
                    this.RaisePropertyChanged("MW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> OperatingModeId {
            get {
                return this.OperatingModeIdField;
            }
            set {
                if ((this.OperatingModeIdField.Equals(value) != true)) {
                    this.OperatingModeIdField = value;
                    this.RaisePropertyChanged("OperatingModeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PBABidId {
            get {
                return this.PBABidIdField;
            }
            set {
                if ((object.ReferenceEquals(this.PBABidIdField, value) != true)) {
                    this.PBABidIdField = value;
                    this.RaisePropertyChanged("PBABidId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PBABidMW {
            get {
                return this.PBABidMWField;
            }
            set {
                if ((this.PBABidMWField.Equals(value) != true)) {
                    this.PBABidMWField = value;
                    this.RaisePropertyChanged("PBABidMW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PBABidMsgId {
            get {
                return this.PBABidMsgIdField;
            }
            set {
                if ((this.PBABidMsgIdField.Equals(value) != true)) {
                    this.PBABidMsgIdField = value;
                    this.RaisePropertyChanged("PBABidMsgId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PBABidPrice {
            get {
                return this.PBABidPriceField;
            }
            set {
                if ((this.PBABidPriceField.Equals(value) != true)) {
                    this.PBABidPriceField = value;
                    this.RaisePropertyChanged("PBABidPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> PlantTypeInt {
            get {
                return this.PlantTypeIntField;
            }
            set {
                if ((this.PlantTypeIntField.Equals(value) != true)) {
                    this.PlantTypeIntField = value;
                    this.RaisePropertyChanged("PlantTypeInt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> PortefolioId {
            get {
                return this.PortefolioIdField;
            }
            set {
                if ((this.PortefolioIdField.Equals(value) != true)) {
                    this.PortefolioIdField = value;
                    this.RaisePropertyChanged("PortefolioId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PowerPlantName {
            get {
                return this.PowerPlantNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PowerPlantNameField, value) != true)) {
                    this.PowerPlantNameField = value;
                    this.RaisePropertyChanged("PowerPlantName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short PowerUnitId {
            get {
                return this.PowerUnitIdField;
            }
            set {
                if ((this.PowerUnitIdField.Equals(value) != true)) {
                    this.PowerUnitIdField = value;
                    this.RaisePropertyChanged("PowerUnitId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PriceFormula {
            get {
                return this.PriceFormulaField;
            }
            set {
                if ((object.ReferenceEquals(this.PriceFormulaField, value) != true)) {
                    this.PriceFormulaField = value;
                    this.RaisePropertyChanged("PriceFormula");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte ProductionType {
            get {
                return this.ProductionTypeField;
            }
            set {
                if ((this.ProductionTypeField.Equals(value) != true)) {
                    this.ProductionTypeField = value;
                    this.RaisePropertyChanged("ProductionType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> RegPowerBidPrice {
            get {
                return this.RegPowerBidPriceField;
            }
            set {
                if ((this.RegPowerBidPriceField.Equals(value) != true)) {
                    this.RegPowerBidPriceField = value;
                    this.RaisePropertyChanged("RegPowerBidPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> RegPowerGrpId {
            get {
                return this.RegPowerGrpIdField;
            }
            set {
                if ((this.RegPowerGrpIdField.Equals(value) != true)) {
                    this.RegPowerGrpIdField = value;
                    this.RaisePropertyChanged("RegPowerGrpId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SpecialRegulated {
            get {
                return this.SpecialRegulatedField;
            }
            set {
                if ((this.SpecialRegulatedField.Equals(value) != true)) {
                    this.SpecialRegulatedField = value;
                    this.RaisePropertyChanged("SpecialRegulated");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartTimeUtc1 {
            get {
                return this.StartTimeUtc1Field;
            }
            set {
                if ((this.StartTimeUtc1Field.Equals(value) != true)) {
                    this.StartTimeUtc1Field = value;
                    this.RaisePropertyChanged("StartTimeUtc1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte StatusInt {
            get {
                return this.StatusIntField;
            }
            set {
                if ((this.StatusIntField.Equals(value) != true)) {
                    this.StatusIntField = value;
                    this.RaisePropertyChanged("StatusInt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StopTimeUtc1 {
            get {
                return this.StopTimeUtc1Field;
            }
            set {
                if ((this.StopTimeUtc1Field.Equals(value) != true)) {
                    this.StopTimeUtc1Field = value;
                    this.RaisePropertyChanged("StopTimeUtc1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte UpDownMarketInt {
            get {
                return this.UpDownMarketIntField;
            }
            set {
                if ((this.UpDownMarketIntField.Equals(value) != true)) {
                    this.UpDownMarketIntField = value;
                    this.RaisePropertyChanged("UpDownMarketInt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Valuta {
            get {
                return this.ValutaField;
            }
            set {
                if ((object.ReferenceEquals(this.ValutaField, value) != true)) {
                    this.ValutaField = value;
                    this.RaisePropertyChanged("Valuta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid tmpBetingetParentGuid {
            get {
                return this.tmpBetingetParentGuidField;
            }
            set {
                if ((this.tmpBetingetParentGuidField.Equals(value) != true)) {
                    this.tmpBetingetParentGuidField = value;
                    this.RaisePropertyChanged("tmpBetingetParentGuid");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid tmpGuid {
            get {
                return this.tmpGuidField;
            }
            set {
                if ((this.tmpGuidField.Equals(value) != true)) {
                    this.tmpGuidField = value;
                    this.RaisePropertyChanged("tmpGuid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid tmpLinkedParentGuid {
            get {
                return this.tmpLinkedParentGuidField;
            }
            set {
                if ((this.tmpLinkedParentGuidField.Equals(value) != true)) {
                    this.tmpLinkedParentGuidField = value;
                    this.RaisePropertyChanged("tmpLinkedParentGuid");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TaxType", Namespace="http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    [System.SerializableAttribute()]
    public partial class TaxType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameDEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameENField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Tax[] TaxesField;
        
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
        public int Id {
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
        public string NameDE {
            get {
                return this.NameDEField;
            }
            set {
                if ((object.ReferenceEquals(this.NameDEField, value) != true)) {
                    this.NameDEField = value;
                    this.RaisePropertyChanged("NameDE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameEN {
            get {
                return this.NameENField;
            }
            set {
                if ((object.ReferenceEquals(this.NameENField, value) != true)) {
                    this.NameENField = value;
                    this.RaisePropertyChanged("NameEN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Tax[] Taxes {
            get {
                return this.TaxesField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxesField, value) != true)) {
                    this.TaxesField = value;
                    this.RaisePropertyChanged("Taxes");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PriceData", Namespace="http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    [System.SerializableAttribute()]
    public partial class PriceData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ActualPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ForecastHourUTCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ForecastPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GeoSystemIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ModifiedDateLocalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> PremPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PriceDKKField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PriceTypeField;
        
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
        public System.Nullable<double> ActualPrice {
            get {
                return this.ActualPriceField;
            }
            set {
                if ((this.ActualPriceField.Equals(value) != true)) {
                    this.ActualPriceField = value;
                    this.RaisePropertyChanged("ActualPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ForecastHourUTC {
            get {
                return this.ForecastHourUTCField;
            }
            set {
                if ((this.ForecastHourUTCField.Equals(value) != true)) {
                    this.ForecastHourUTCField = value;
                    this.RaisePropertyChanged("ForecastHourUTC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> ForecastPrice {
            get {
                return this.ForecastPriceField;
            }
            set {
                if ((this.ForecastPriceField.Equals(value) != true)) {
                    this.ForecastPriceField = value;
                    this.RaisePropertyChanged("ForecastPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GeoSystemID {
            get {
                return this.GeoSystemIDField;
            }
            set {
                if ((this.GeoSystemIDField.Equals(value) != true)) {
                    this.GeoSystemIDField = value;
                    this.RaisePropertyChanged("GeoSystemID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ModifiedDateLocal {
            get {
                return this.ModifiedDateLocalField;
            }
            set {
                if ((this.ModifiedDateLocalField.Equals(value) != true)) {
                    this.ModifiedDateLocalField = value;
                    this.RaisePropertyChanged("ModifiedDateLocal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> PremPrice {
            get {
                return this.PremPriceField;
            }
            set {
                if ((this.PremPriceField.Equals(value) != true)) {
                    this.PremPriceField = value;
                    this.RaisePropertyChanged("PremPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PriceDKK {
            get {
                return this.PriceDKKField;
            }
            set {
                if ((this.PriceDKKField.Equals(value) != true)) {
                    this.PriceDKKField = value;
                    this.RaisePropertyChanged("PriceDKK");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PriceType {
            get {
                return this.PriceTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.PriceTypeField, value) != true)) {
                    this.PriceTypeField = value;
                    this.RaisePropertyChanged("PriceType");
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

#pragma warning restore 1591
