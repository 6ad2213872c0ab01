/*
 * Holds one plan block as a flat serializable record with no logic. Each private field backs one
 * public property marked [DataMember], and only those properties are serialized.
 * DataContractSerializer names each element after its property and orders elements alphabetically
 * rather than by declaration, so renaming a property changes the contract that both sides must
 * share. Members that are never set keep CLR defaults: zero for numbers, false for flags, null for
 * strings, DateTime.MinValue for dates and Guid.Empty for the Guid.
 */
using System;
using System.Runtime.Serialization;

namespace PBASTypes
{
    /// <summary>
    /// No constructor is declared, and deserialization would not run one anyway, so field
    /// initializers added here would not apply to objects that are received.
    /// </summary>
    [DataContract]
    public class PlanBlockLight
    {
        int _Id;
        int _PowerUnitId;
        /// <summary>
        /// Set independently of PowerUnitId, and this class does not keep the two consistent with
        /// each other.
        /// </summary>
        Guid _PowerUnitGuid;
        string _PowerplantName;
        string _PowerUnitName;
        int _ProductionGroupId;
        /// <summary>
        /// Kept as a raw byte rather than the GeoID enum that keys PBASMappings.GeoIdPriceArea, so
        /// a lookup there needs a cast, and any byte value is accepted here.
        /// </summary>
        byte _GeoId;
        /// <summary>
        /// This and the other enum members serialize by member name, and a value with no matching
        /// defined member makes serialization throw.
        /// </summary>
        MarketEnm _MarketType;
        UpDownMarketEnm _UpDownMarket;
        /// <summary>
        /// Start and stop are set separately and never compared here, so any ordering rule between
        /// them is left to callers.
        /// </summary>
        DateTime _StartTimeUTC1;
        DateTime _StopTimeUTC1;
        /// <summary>
        /// Decimal keeps exact base-10 values, so amounts and prices round-trip through
        /// serialization without binary floating-point drift.
        /// </summary>
        decimal _MW;
        bool _InBreakDown;
        decimal _GradientDownMWprMin;
        decimal _GradientUpMWprMin;
        PlantType _PlantType;
        decimal _DKKprMWh;
        /// <summary>
        /// Stored separately from DKKprMWh, and nothing here derives one from the other, so each
        /// must be set on its own.
        /// </summary>
        decimal _DKKprMWhAdjusted;
        string _InsertInit;
        DateTime _InsertDateLocal;
        PlanBlockStatus _Status;

        decimal _ActivationCut;
        int _ActivationMsgId;
        decimal _ActivationPrice;
        int _BlockPlanblockId;
        string _PBABidId;
        int _PBABidMsgId;
        decimal _Borvaerdi;
        decimal _PBABidPrice;
        decimal _PBABidMW;
        string _InterfaceId1;
        string _InterfaceId2;
        /// <summary>
        /// An unset value reads as 0, which this type cannot tell apart from a real id of 0, and
        /// the same holds for the other int ids.
        /// </summary>
        int _BetingetID;
        bool _BetingetTriggerInAcceptOrReject;
        bool _SpecialRegulated;
        decimal _ActivatedMWH;
        byte _RegPowerGrpId;
        int _LinkedBlockBidId;
        string _Valuta;
        /// <summary>
        /// Not nullable, so an object with no deletion time holds DateTime.MinValue, and readers
        /// must test for that value rather than for null.
        /// </summary>
        DateTime _DeletedDateLocal;
        string _DeletedInit;
        DateTime _DeadlineForEditUTC1;
        /// <summary>
        /// The only Nullable value-type member, so it alone can tell a missing price from a price
        /// of zero, and DataContractSerializer writes null as a nil element.
        /// </summary>
        System.Nullable<decimal> _RegPowerBidPrice;


        [DataMember]
        public int Id { get { return _Id; } set { _Id = value; } }
        [DataMember]
        public int PowerUnitId { get { return _PowerUnitId; } set { _PowerUnitId = value; } }
        [DataMember]
        public Guid PowerUnitGuid { get { return _PowerUnitGuid; } set { _PowerUnitGuid = value; } }
        [DataMember]
        public string PowerplantName { get { return _PowerplantName; } set { _PowerplantName = value; } }
        [DataMember]
        public string PowerUnitName { get { return _PowerUnitName; } set { _PowerUnitName = value; } }
        [DataMember]
        public int ProductionGroupId { get { return _ProductionGroupId; } set { _ProductionGroupId = value; } }
        [DataMember]
        public byte GeoId { get { return _GeoId; } set { _GeoId = value; } }
        [DataMember]
        public MarketEnm MarketType { get { return _MarketType; } set { _MarketType = value; } }
        [DataMember]
        public UpDownMarketEnm UpDownMarket { get { return _UpDownMarket; } set { _UpDownMarket = value; } }
        [DataMember]
        public DateTime StartTimeUTC1 { get { return _StartTimeUTC1; } set { _StartTimeUTC1 = value; } }
        [DataMember]
        public DateTime StopTimeUTC1 { get { return _StopTimeUTC1; } set { _StopTimeUTC1 = value; } }
        [DataMember]
        public decimal MW { get { return _MW; } set { _MW = value; } }
        [DataMember]
        public bool InBreakDown { get { return _InBreakDown; } set { _InBreakDown = value; } }
        [DataMember]
        public decimal GradientDownMWprMin { get { return _GradientDownMWprMin; } set { _GradientDownMWprMin = value; } }
        [DataMember]
        public decimal GradientUpMWprMin { get { return _GradientUpMWprMin; } set { _GradientUpMWprMin = value; } }
        [DataMember]
        public PlantType PlantType { get { return _PlantType; } set { _PlantType = value; } }
        [DataMember]
        public decimal DKKprMWh { get { return _DKKprMWh; } set { _DKKprMWh = value; } }
        [DataMember]
        public decimal DKKprMWhAdjusted { get { return _DKKprMWhAdjusted; } set { _DKKprMWhAdjusted = value; } }
        [DataMember]
        public string InsertInit { get { return _InsertInit; } set { _InsertInit = value; } }
        [DataMember]
        public DateTime InsertDateLocal { get { return _InsertDateLocal; } set { _InsertDateLocal = value; } }
        [DataMember]
        public PlanBlockStatus Status { get { return _Status; } set { _Status = value; } }

        [DataMember]
        public decimal ActivationCut { get { return _ActivationCut; } set { _ActivationCut = value; } }
        [DataMember]
        public int ActivationMsgId { get { return _ActivationMsgId; } set { _ActivationMsgId = value; } }
        [DataMember]
        public decimal ActivationPrice { get { return _ActivationPrice; } set { _ActivationPrice = value; } }
        [DataMember]
        public int BlockPlanblockId { get { return _BlockPlanblockId; } set { _BlockPlanblockId = value; } }
        [DataMember]
        public string PBABidId { get { return _PBABidId; } set { _PBABidId = value; } }
        [DataMember]
        public int PBABidMsgId { get { return _PBABidMsgId; } set { _PBABidMsgId = value; } }
        [DataMember]
        public decimal Borvaerdi { get { return _Borvaerdi; } set { _Borvaerdi = value; } }
        [DataMember]
        public decimal PBABidPrice { get { return _PBABidPrice; } set { _PBABidPrice = value; } }
        [DataMember]
        public decimal PBABidMW { get { return _PBABidMW; } set { _PBABidMW = value; } }
        [DataMember]
        public string InterfaceId1 { get { return _InterfaceId1; } set { _InterfaceId1 = value; } }
        [DataMember]
        public string InterfaceId2 { get { return _InterfaceId2; } set { _InterfaceId2 = value; } }
        [DataMember]
        public int BetingetID { get { return _BetingetID; } set { _BetingetID = value; } }
        [DataMember]
        public bool BetingetTriggerInAcceptOrReject { get { return _BetingetTriggerInAcceptOrReject; } set { _BetingetTriggerInAcceptOrReject = value; } }
        [DataMember]
        public bool SpecialRegulated { get { return _SpecialRegulated; } set { _SpecialRegulated = value; } }
        [DataMember]
        public decimal ActivatedMWH { get { return _ActivatedMWH; } set { _ActivatedMWH = value; } }
        [DataMember]
        public byte RegPowerGrpId { get { return _RegPowerGrpId; } set { _RegPowerGrpId = value; } }

        [DataMember]
        public int LinkedBlockBidId { get { return _LinkedBlockBidId; } set { _LinkedBlockBidId = value; } }

        [DataMember]
        public string Valuta { get { return _Valuta; } set { _Valuta = value; } }

        [DataMember]
        public DateTime DeletedDateLocal { get { return _DeletedDateLocal; } set { _DeletedDateLocal = value; } }

        [DataMember]
        public string DeletedInit { get { return _DeletedInit; } set { _DeletedInit = value; } }

        [DataMember]
        public DateTime DeadlineForEditUTC1 {get { return _DeadlineForEditUTC1; } set { _DeadlineForEditUTC1 = value; }            }

        [DataMember]
        public System.Nullable<decimal> RegPowerBidPrice {
            // Plain pass-through accessors, so assigning null clears the price and it round-trips
            // as null.
            get { return _RegPowerBidPrice; }set { _RegPowerBidPrice = value; }
        }

         

    }
}
