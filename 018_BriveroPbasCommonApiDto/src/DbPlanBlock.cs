/*
 * Flat record of one plan block row: prices, megawatt amounts and gradients, start and stop times,
 * insert and deletion stamps, and many integer and string id fields. Only two members compute
 * anything. StartTimeUtc and StopTimeUtc are read-only views that shift the stored times back one
 * hour on every read.
 */
using System;

namespace Brivero.Pbas.CommonApi.Dto
{
    public class DbPlanBlock
    {
        public int Id { get; set; }
        public decimal DKKprMWh { get; set; }
        public decimal GradientDownMWprMin { get; set; }
        public decimal GradientUpMWprMin { get; set; }
        public decimal MW { get; set; }
        public decimal Status { get; set; }
        public DateTime StartTimeUtc1 { get; set; }

        /// <summary>
        /// Computed on each read and never stored, so it always follows StartTimeUtc1: a stored
        /// 10:00 reads back as 09:00. AddHours keeps the stored Kind, and it throws
        /// ArgumentOutOfRangeException when the stored value is DateTime.MinValue.
        /// </summary>
        public DateTime StartTimeUtc => StartTimeUtc1.AddHours(-1);
        public DateTime StopTimeUtc1 { get; set; }

        /// <summary>
        /// Same one-hour shift applied to StopTimeUtc1, so a block stored as 10:00 to 11:00 reads
        /// as 09:00 to 10:00.
        /// </summary>
        public DateTime StopTimeUtc => StopTimeUtc1.AddHours(-1);
        public DateTime InsertDateLocal { get; set; }
        public String InsertInit { get; set; }
        public DateTime? DeletedDateLocal { get; set; }
        public String DeletedInit { get; set; }

        public decimal ActivationCut { get; set; }
        public decimal ActivationPrice { get; set; }
        public int BlockPlanblockId_FK { get; set; }
        public int PortefolioID_FK { get; set; }
        public int ProductionType { get; set; }
        public int UpDownMarket { get; set; }
        public decimal DKKprMWhAdjusted { get; set; }
        public int ActivationMsgId { get; set; }
        public int PlantType { get; set; }
        public String PBABidId { get; set; }
        public int PBABidMsgId { get; set; }
        public String InterfaceId1 { get; set; }
        public String InterfaceId2 { get; set; }
        public decimal PBABidPrice { get; set; }
        public decimal PBABidMW { get; set; }
        public Guid? BetingetID { get; set; }
        public bool? BetingetTriggerOnAcceptOrReject { get; set; }
        public bool SpecialRegulated { get; set; }
        public decimal ActivatedMWH { get; set; }
        public String Valuta { get; set; }
        public int LinkedBlockBidId { get; set; }
        public int OperationScenarioID_FK { get; set; } 
        public Guid? BidId { get; set; }
        public Guid UnitId { get; set; }
        public int GeoId { get; set; }
        public decimal Borvaerdi { get; set; }
        public int RegPowerGrpId { get; set; }
        public bool InBreakDown { get; set; }
        public string PriceFormula { get; set; }
        public DateTime? Submitted { get; set; }
    }
}
