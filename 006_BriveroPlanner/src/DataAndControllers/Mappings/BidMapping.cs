using System;
using System.Collections.Generic;
using System.Linq;

using Brivero.BidApi.Dto.V1;
using Brivero.BidApi.Dto.V1.Enums;
using Brivero.Planner.DataAndControllers.Model;

namespace Brivero.Planner.DataAndControllers.Mappings
{
  using Chp.CHPEnums;

  using CHPUtils;

  using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
  using Brivero.Planner.PBASServer;

  using PBASTypes;

  using Status = Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.Status;
  using BidType = Brivero.Chp.CHPEnums.BidType;
  using Brivero.Planner.Extensions;

  /// <summary>
  /// Method for mapping from the ApiModel to the planner client model and vise versa. <br/>
  /// Contains multiple methods operating on a Block.
  /// </summary>
  public static class BidMapping
  {
    /// <summary>
    /// Maps API model to the planner client model.
    /// </summary>
    /// <param name="bid">API model</param>
    /// <returns>A planner client model</returns>
    private static List<Block> Map(AssetBidV1 bid)
    {
        // One API bid can produce two blocks: an activation block, when one is created, comes
        // first in the list and the bid block last.
        var blocks = new List<Block>();

      // The API-bid has an order ID id (an Id pr Position).
      var block = new Block
      {
        MarketType = MarketMapping.MapBidTypeToMarketType(bid.BidType.Name),
        Currency = bid.Currency,
        FromUtc = bid.FromUtc,
        Guid = bid.Id,
        Direction = bid.MarketDirection,
        Mw = Convert.ToDecimal(bid.TotalQuantityMw),
        Price = Convert.ToDecimal(bid.Price),
        Status = StatusMapping.Map(bid.Status),
        ToUtc = bid.ToUtc,
        InsertDateLocal = bid.CreatedUtc.ToLocalTime(), // This not shown in any GUI, and Planner operates in local time.
        InsertInit = bid.CreatedBy,
        PowerUnitGuid = bid.Assets.First().Id, 
        PowerUnit = DataManager.Instance.LoadedUnits.FirstOrDefault(x => x.Id == bid.Assets.First().Id),
        OperatingModeId = bid.OperationScenarioId,
        LinkedBlockBidIdGuid = bid.LinkedBlockBidID,
        DependencyIdGuid = bid.DependencyId,
        BidLevel = bid.BidLevel
      };
      
      // The owning site is looked up by unit id because the block carries only the unit, and the
      // site's balance area is needed for GeoId.
      var site = DataManager.Instance.LoadedPlants.FirstOrDefault(x => x.Units.Any(z => z.Id == block.PowerUnitGuid));

      // Mapping depends on the plant and unit already being loaded in DataManager; if either is
      // missing, the whole batch mapping stops with this exception.
      if (block.PowerUnit == null || site == null)
      {
        throw new NotImplementedException("Plant needs to be loaded before we can map AssetBids to Blocks");
      }

      block.PowerUnitId = block.PowerUnit.PowerunitID;
      block.GeoId = GeoIdMapping.Map(site.BalanceArea);

        // Bid types listed here keep their activation figures on the block but get no separate
        // activation block. Any type not listed that has activations must be handled in
        // MapActivationMarketType, or mapping throws NotSupportedException.
        var activationBidTypes = new List<BidType>
        {
            (BidType)1,
            (BidType)36,
            (BidType)29,
            (BidType)6,
            (BidType)12,
            (BidType)2,
            (BidType)3,
            (BidType)7,
            (BidType)8,
            (BidType)9,
            (BidType)10,
            (BidType)16,
            (BidType)15,
            (BidType)68,
        };

      // Only the first activation is used; any further activations on the bid are ignored.
      if (bid.Activations.Any())
      {
        block.ActivationPrice = (decimal?)bid.Activations.First().Price;
        block.ActivationCut = (decimal?)bid.Activations.First().Cut;
        // Activated energy is duration times quantity, e.g. a 15 minute activation of 8 MW gives
        // 0.25 h x 8 = 2 MWh.
        block.ActivatedMwh = (decimal?)((bid.Activations.First().ToUTC - bid.Activations.First().FromUTC).TotalHours *
                             bid.Activations.First().QuantityMW);

        // FCR activation are not shown in planner client. 
        // They're not shown because their valid time is of 4 or 7 seconds 
        // and it makes to much trouble to add this to planner client
        //Because the look and feel of the old activation bids used in FCR
        if (!activationBidTypes.Contains((BidType)bid.BidType.Id))
        {
          // MapActivation also sets the bid block's status to Accepted and rewrites its activation
          // figures, so the block added below reflects the activation.
          blocks.Add(MapActivation(block, bid));
        }
      }

      blocks.Add(block);
      return blocks;
    }

    /// <summary>
    /// Maps the planner client model to the API model.
    /// </summary>
    /// <param name="block">Planner client model</param>
    /// <returns>API model</returns>
    private static AssetBidV1 Map(Block block)
    {
      // The client status is converted by value, as its names have aliases; a status with no
      // API counterpart throws NotSupportedException.
      var status = StatusMapping.Map(block.Status);
      var marketDirection = block.Direction;

      // The asset takes the Unit's id when Unit is set, otherwise the PowerUnit's; if both are
      // null this throws. The asset quantity equals the bid's total, since only one asset is sent.
      var newAssetId = new Asset
                         {
                           AssetType = AssetType.PowerUnit, 
                           Id = block.Unit != null ? block.Unit.Id : block.PowerUnit.Id,
                           QuantityMw = Convert.ToDouble(block.Mw)
                         };

            AssetBidV1 assetBid = new AssetBidV1
            {
                BidType = MapToBidTypeV1(MarketMapping.MapMarketTypeToBidType(block.MarketType)),
                FromUtc = block.FromUtc,
                ToUtc = block.ToUtc,
                TotalQuantityMw = Convert.ToDouble(block.Mw),
                Status = status,
                Price = Convert.ToDouble(block.Price),
                MarketDirection = marketDirection,
                Id = block.Guid,
                CreatedUtc = SmartDate.CreateLocal(DateTime.Now).Utc0,
                CreatedBy = DataManager.Instance.User.LoginToShow,
                Assets = new[] { newAssetId },
                Currency = block.Currency,
                SourceSystem = "Planner",
                LinkedBlockBidID = block.LinkedBlockBidIdGuid,
                DependencyId = block.DependencyIdGuid,
                BidLevel = block.BidLevel
            };

            // The scenario id is only set when the block has one, leaving the API default
            // otherwise.
            if (block.OperatingModeId.HasValue)
      {
        assetBid.OperationScenarioId = (int)block.OperatingModeId;
      }

      return assetBid;
    }

    /// <summary>
    /// Maps a list of API models to a list of planner client blocks
    /// </summary>
    /// <param name="bids">List of API model to convert</param>
    /// <returns>List of planner client blocks</returns>
    public static List<Block> Map(IEnumerable<AssetBidV1> bids)
    {
      var bidBlocks = new List<Block>();

      foreach (var bid in bids)
      {
        bidBlocks.AddRange(Map(bid));
      }
      
      // Find all DALDALIOAvailability bids
      var daldalioAvailabilityBid = bidBlocks.Where(x => x.MarketType == MarketType.MRLMVVAvailabilityBid || x.MarketType == MarketType.MRLAvailabilityBid);

      // Find the DALDALIO Availability and set the price to the mrl bid price
      // In the new API this was not possible when the availability or mrl bid was sent to the Planner, so it was "calculated" here instead.
      foreach (var block in daldalioAvailabilityBid.ToList())
      {
          // SingleOrDefault throws if two energy bids match the same unit and period, so at most
          // one MRL or MRL DALDALIO bid may exist per availability slot. With no match the energy price
          // becomes 0.
          var daldalioMrlBid = bidBlocks.SingleOrDefault(x => 
            (x.MarketType == MarketType.MRLMVVBid || x.MarketType == MarketType.MRLBid) 
            && x.FromUtc == block.FromUtc 
            && x.ToUtc == block.ToUtc 
            && x.PowerUnitId == block.PowerUnitId);

          block.MrlSrlEnergyPrice = daldalioMrlBid?.Price ?? 0;
      }

      // Remove all MRL-Bids, they should be shown as availability
      return bidBlocks.Where(x => x.MarketType != MarketType.MRLBid && x.MarketType != MarketType.MRLMVVBid).ToList();
    }

    /// <summary>
    /// Maps a list of planner client blocks to API models
    /// </summary>
    /// <param name="bids">List of planner client blocks</param>
    /// <returns>List of API models</returns>
    public static List<AssetBidV1> Map(IEnumerable<Block> bids)
    {
        // Outgoing availability bids are first paired with generated MRL energy bids, the reverse
        // of the merge done when reading bids in.
        bids = MapMrlBids(bids);
      return bids.Select(Map).ToList();
    }

    /// <summary>
    /// Map MRLMVV and MRL bids to Availably task
    /// </summary>
    /// <param name="bids">List of planner client blocks</param>
    /// <returns>List of planner client blocks with mapped MRL bids</returns>
    private static List<Block> MapMrlBids(IEnumerable<Block> bids)
    {
      // The API can only send block to the specific powersimulator. So we send it as MRVMVVBid or MRLBid
      // Then we replace it with Availability and We update the SRL and MRL inputfield with the current prices
      var enumerable = bids as IList<Block> ?? bids.ToList();
        // Incoming MRL and MRL DALDALIO bids are dropped and rebuilt from the availability bids, so the
        // energy price in MrlSrlEnergyPrice always wins over any separate MRL block.
        var mrlBids = enumerable.Where(x => x.MarketType != MarketType.MRLMVVBid && x.MarketType != MarketType.MRLBid).ToList();

      // Each availability bid is copied as an MRL bid carrying the energy price
      var mrlBidsToConvert = enumerable.Where(x => x.MarketType == MarketType.MRLMVVAvailabilityBid || x.MarketType == MarketType.MRLAvailabilityBid);
      foreach (var block in mrlBidsToConvert.ToList())
      {
        var copyBlock = block.Clone(false);
        // DALDALIO availability becomes an MRL DALDALIO bid and plain availability an MRL bid, and the price
        // is set to the energy price; for example availability priced 50 with energy price 300
        // yields an extra bid priced 300.
        copyBlock.MarketType = block.MarketType == MarketType.MRLMVVAvailabilityBid ? MarketType.MRLMVVBid : MarketType.MRLBid;
        copyBlock.Price = block.MrlSrlEnergyPrice;
        mrlBids.Add(copyBlock);
      }
      
      return mrlBids;
    }

    /// <summary>
    /// Mapping from enum to typed bidtype
    /// </summary>
    /// <param name="bidType">Enum bidtype</param>
    /// <returns>Typed bidtype</returns>
    private static BidTypeV1 MapToBidTypeV1(BidType bidType)
    {
      // The enum value is used both as the numeric id and as the name, so the two always agree.
      return new BidTypeV1
             {
               Id = (int) bidType,
               Name = bidType
             };
    }

    /// <summary>
    /// Maps Activation to PowerPlanner client Model
    /// </summary>
    /// <param name="block">In parameter to modify</param>
    /// <param name="assetBid">Assetbid</param>
    /// <returns>Block</returns>
    private static Block MapActivation(Block block, AssetBidV1 assetBid)
    {
      var activation = assetBid.Activations.First();

      // This writes over the same activation figures already set on the block from the first
      // activation, so both blocks carry equal values.
      block.ActivatedMwh = (decimal?)((activation.ToUTC - activation.FromUTC).TotalHours * activation.QuantityMW);
      block.ActivationPrice = (decimal?)activation.Price;
      block.ActivationCut = (decimal?)activation.Cut;
      block.Status = Status.Accepted;

      // The activation block uses the activation's own period, quantity, price and id, not the
      // bid's, and it is locked and accepted.
      var activationBlock = new Block
      {
        MarketType = MapActivationMarketType(assetBid.BidType.Name),
        PowerUnitGuid = assetBid.Assets.First().Id,
        Price = Convert.ToDecimal(activation.Price),
        Direction = assetBid.MarketDirection,
        FromUtc = activation.FromUTC,
        ToUtc = activation.ToUTC,
        InsertInit = activation.CreatedBy,
        InsertDateLocal = activation.CreatedUTC.UTCToLocal(), // Showed in activation logs
        Mw = Convert.ToDecimal(activation.QuantityMW),
        Status = Status.Accepted,
        PbaBidPrice = (decimal)Math.Round(activation.Price, 3),
        PbaBidMsgId = (int)Controller.AcceptedRejectedMessages.BidAccepted,
        Deleted = activation.DeletedUTC.HasValue,
        ActivatedMwh = (decimal?)((activation.ToUTC - activation.FromUTC).TotalHours * activation.QuantityMW),
        ActivationCut = (decimal?)activation.Cut,
        ActivationPrice = (decimal?)activation.Price,
        Guid = activation.ID,
        Locked = true,
        Unit = block.Unit,
        Currency = block.Currency,
        PowerUnit = block.PowerUnit,
        PowerUnitId = block.PowerUnitId,
        OperatingModeId = block.OperatingModeId
      };

      return activationBlock;
    }

    /// <summary>
    /// Map activation market types
    /// </summary>
    /// <param name="bidType">In bid type from api</param>
    /// <returns>Market type</returns>
    private static MarketType MapActivationMarketType(BidType bidType)
    {
      // Up and down variants of MRL, SRL and their DALDALIO forms share one activation market type, so
      // direction survives only in the Direction field.
      switch (bidType)
      {
        case BidType.DayAheadActivationUpBid:
          {
            return MarketType.IntradayActivation;
          }

        case BidType.DayAheadActivationUp15MinuteBid:
            {
                return MarketType.Intraday15Activation;
            }

        case BidType.DayAheadActivationUpBEBBid:
          {
            return MarketType.IntradayActivationBEB;
          }

        case BidType.ManualReserveLikeSkagen:
          {
            return MarketType.ManuelReserveActivation;
          }

        case BidType.MRLActivationUpBid:
          {
            return MarketType.MRLActivation;
          }

        case BidType.MRLMVVActivationUpBid:
          {
            return MarketType.MRLMVVActivation;
          }

        case BidType.MRLMVVActivationDownBid:
          {
            return MarketType.MRLMVVActivation;
          }

        case BidType.MRLActivationDownBid:
          {
            return MarketType.MRLActivation;
          }

        case BidType.SRLActivationUpBid:
          {
            return MarketType.SRLActivation;
          }

        case BidType.SRLMVVActivationUpBid:
        {
          return MarketType.SRLMVVActivation;
        }

        case BidType.SRLActivationDownBid:
          {
            return MarketType.SRLActivation;
          }

        case BidType.SRLMVVActivationDownBid:
        {
          return MarketType.SRLMVVActivation;
        }

        case BidType.FFR:
          {
            return MarketType.FFR;
          }

        case BidType.FRRaCapacity15Up:
          {
            return MarketType.aFRRCapacity15;
          }

        case BidType.FRReEnergy15Up:
            {
                return MarketType.aFRREnergy15;
            }

        case BidType.ManuelReserveExtra:
        {
          return MarketType.ManuelReserveExtra;
        }

        case BidType.MFRRCapacity15:
          {
            return MarketType.mFRRCapacity15;
          }

        case BidType.MFRREnergy15ActivationUpBid:
        {
          return MarketType.mFRREnergy15Activation;
        }

        case BidType.FCR_D_Buyback:
          {
            return MarketType.FCRDBuyback;
          }

        default:
          // Any type not listed here that reaches this method, for example a new bid type not in
          // the skip list above, makes the whole bid mapping fail.
          throw new NotSupportedException("BidType activations not currently supported. Tried to get activation type for: " + bidType.ToString());
      }
    }

    /// <summary>
    /// Map the block to PlanBlock
    /// </summary>
    /// <param name="block">The block</param>
    public static PlanBlock MapBlockToPlanBlock(this Block block)
    {
      // PlanBlock times are the UTC times shifted by a fixed one hour, e.g. 10:00 UTC becomes
      // 11:00; this offset stays one hour all year, even in summer time.
      var planBlock = new PlanBlock()
                        {
                          Valuta = CurrencyMapping.ToPBASString(block.Currency),
                          StartTimeUtc1 = block.FromUtc.AddHours(1),
                          StopTimeUtc1 = block.ToUtc.AddHours(1),
                          Id = block.Id,
                          ProductionType = (byte)MarketMapping.MapMarketTypeToMarketEnm(block.MarketType),
                          UpDownMarketInt = (byte)MarketDirectionMapping.Map(block.Direction),
                          MW = block.Mw,
                          DKKprMWh = block.Price,
                          PowerUnitId = Convert.ToInt16(block.PowerUnitId),
                          StatusInt = (byte)StatusMapping.MapStatusToPlanBlockStatus(block.Status),
                          InsertDateLocal = block.InsertDateLocal,
                          InsertInit = block.InsertInit, 
                          ActivationPrice = block.ActivationPrice,
                          ActivationMsgId = block.ActivationMsgId,
                          InterfaceId1 = block.InterfaceId1,
                          InterfaceId2 = block.InterfaceId2,
                          PortefolioId = block.PortfolioId,
                          PBABidMsgId = block.PbaBidMsgId,
                          PBABidPrice = block.PbaBidPrice,
                          BetingetId = block.BetingetId,
                          BetingetTriggerOnAcceptOrReject = block.BetingetTriggerOnAcceptOrReject,
                          SpecialRegulated = block.SpecialRegulated,
                          ActivatedMWH = block.ActivatedMwh,
                          RegPowerGrpId = block.RegPowerGrpId,
                          PBABidId = block.PbaBidId,
                          ActivationCut = block.ActivationCut,
                          BlockPlanblockId_FK = block.BlockPlanblockIdFk,
                          InBreakDown = block.InBreakDown,
                          PBABidMW = block.PbaBidMw,
                          PlantTypeInt = PlantTypeMapping.Map(block.PlantType),
                          GeoIdInt = (byte)GeoIdMapping.Map(block.GeoId),
                          Comment = block.Comment,
                          Dirty = block.Dirty,
                          OperatingModeId = block.OperatingModeId
                        };
      
      return planBlock;
    }

    /// <summary>
    /// Creates a list of plan blocks from a list of blocks
    /// </summary>
    /// <param name="blocks">List of blocks to convert</param>
    public static List<PlanBlock> MapBlocksToPlanBlocks(this List<Block> blocks)
    {
      var planBlockList = new List<PlanBlock>();
      foreach (var block in blocks)
      {
        planBlockList.Add(MapBlockToPlanBlock(block));
      }

      return planBlockList;
    }
  }
}
