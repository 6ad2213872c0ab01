/*
 * Translates market identifiers between three enums (BidType, MarketType and MarketEnm) and copies
 * unit market limits between Market, MarketV1 and UnitMarketV1 objects. Each enum conversion is a
 * standalone switch. Four of the five return a fallback (BidType.Undefined or
 * MarketType.Unspecified) for values they do not list, while MapMarketTypeToMarketEnm throws
 * instead. The case lists differ, so the conversions are not all inverses of each other: some
 * values are merged or lost along the way. Market lists flow forward through MarketV1 into
 * UnitMarketV1 arrays, and UnitMarketV1 arrays flow back into Market arrays through
 * MapBidTypeToMarketType.
 */
using PBASTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brimetra.MasterDataApi.DTOs.V1;
using Brivero.Planner.PBASServer;
using BidType = Brivero.Chp.CHPEnums.BidType;

namespace Brivero.Planner.DataAndControllers.Mappings
{
  /// <summary>
  /// Holds no state apart from the ActivationMarketTypes array, and every method depends only on
  /// its arguments, so the methods need no call order.
  /// </summary>
  public static class MarketMapping
  {
    /// <summary>
    /// Nine activation market types. None of them has a case in MapMarketTypeToBidType, so each
    /// maps to BidType.Undefined there, while MapMarketTypeToMarketEnm has a case for every one.
    /// readonly fixes only the array reference; its elements can still be reassigned, and every
    /// reader sees such a change.
    /// </summary>
    public static readonly MarketType[] ActivationMarketTypes
      = new MarketType[]
        {
          MarketType.IntradayActivation,
          MarketType.IntradayActivationBEB,
          MarketType.Intraday15Activation,
          MarketType.ManuelReserveActivation,
          MarketType.mFRREnergy15Activation,
          MarketType.MRLActivation,
          MarketType.MRLMVVActivation,
          MarketType.SRLActivation,
          MarketType.SRLMVVActivation,
        };

    /// <summary>
    /// Acts as an allow-list on the unit market's BidType: a listed value comes back unchanged and
    /// anything else becomes Undefined. For example, a UnitMarketV1 with BidType.STOR returns
    /// Undefined here, although MapMarketTypeToBidType gives BidType.STOR for MarketType.STOR.
    /// Other values with no case include CentricaBalancing, FFR, aFRRCapacity15, mFRRCapacity15,
    /// FCRDBuyback and the four FCRND1 values. A null market throws NullReferenceException when
    /// BidType is read.
    /// </summary>
    public static BidType Map(UnitMarketV1 market)
    {
      switch (market.BidType)
      {
        case BidType.Undefined:
          return BidType.Undefined;
        case BidType.Spot:
          return BidType.Spot;
        case BidType.Spot15M:
          return BidType.Spot15M;
        case BidType.Block:
          return BidType.Block;
        case BidType.Hour:
          return BidType.Hour;
        case BidType.Intraday:
          return BidType.Intraday;
        case BidType.IntraDayBEB:
          return BidType.IntraDayBEB;
        case BidType.ManuelReserveAvailable:
          return BidType.ManuelReserveAvailable;
        case BidType.ManuelReserve:
          return BidType.ManuelReserve;
        case BidType.ManuelReserveExtra:
          return BidType.ManuelReserveExtra;
        case BidType.FDRD1:
          return BidType.FDRD1;
        case BidType.FDRD2:
          return BidType.FDRD2;
        case BidType.FNRD1:
          return BidType.FNRD1;
        case BidType.FNRD2:
          return BidType.FNRD2;
        case BidType.PrimaryReserve:
          return BidType.PrimaryReserve;
        case BidType.BalanceMarket:
          return BidType.BalanceMarket;
        case BidType.FRRABid:
          return BidType.FRRABid;
        // FRRAAvailability is one input whose result matches its own name.
        case BidType.FRRAAvailability:
          return BidType.FRRAAvailability;
        case BidType.SRLAvailabilityBid:
          return BidType.SRLAvailabilityBid;
        case BidType.MRLAvailabilityBid:
          return BidType.MRLAvailabilityBid;
        case BidType.SRLBid:
          return BidType.SRLBid;
        case BidType.MRLBid:
          return BidType.MRLBid;
        case BidType.SRLMVVAvailabilityBid:
          return BidType.SRLMVVAvailabilityBid;
        case BidType.MRLMVVAvailabilityBid:
          return BidType.MRLMVVAvailabilityBid;
        case BidType.SRLMVVBid:
          return BidType.SRLMVVBid;
        case BidType.MRLMVVBid:
          return BidType.MRLMVVBid;
        case BidType.aFRREnergy15:
          return BidType.aFRREnergy15;
        case BidType.mFRREnergy15:
          return BidType.mFRREnergy15;
        case BidType.PriceDependentDAH15:
          return BidType.PriceDependentDAH15;
        case BidType.PriceDependentDAH30:
          return BidType.PriceDependentDAH30;
        case BidType.BlockDAH15MResolution:
          return BidType.BlockDAH15MResolution;
        case BidType.Intraday15:
          return BidType.Intraday15;
        case BidType.AfrrEnergy15Fine:
          return BidType.AfrrEnergy15Fine;
        case BidType.MfrrEnergy15Fine:
          return BidType.MfrrEnergy15Fine;

        // A BidType member with no case above comes out as Undefined, so a new member needs a case
        // here to pass through.
        default:
          return BidType.Undefined;
      }
    }

    /// <summary>
    /// Extension method on MarketType. Unlisted values return BidType.Undefined. These include
    /// Unspecified, every member of ActivationMarketTypes, Tariff, Breakdown, HeatProduction,
    /// Comment, AccuBalance, mFRRCapacity15, CentricaBalancing, FFR and FCRDBuyback.
    /// </summary>
    public static BidType MapMarketTypeToBidType(this MarketType market)
    {
      switch (market)
      {
        case MarketType.PrimaryReserve:
          return BidType.PrimaryReserve;
        case MarketType.Spot:
          return BidType.Spot;
        case MarketType.Block:
          return BidType.Block;

        case MarketType.ManuelReserveAvailable:
          return BidType.ManuelReserveAvailable;
        case MarketType.ManuelReserve:
          return BidType.ManuelReserve;
        case MarketType.ManuelReserveExtra:
          return BidType.ManuelReserveExtra;
        case MarketType.Hour:
          return BidType.Hour;
        case MarketType.FNRD2:
          return BidType.FNRD2;
        case MarketType.FNRD1:
          return BidType.FNRD1;
        case MarketType.Intraday:
          return BidType.Intraday;
        case MarketType.FDRD2:
          return BidType.FDRD2;
        case MarketType.FDRD1:
          return BidType.FDRD1;
        case MarketType.IntradayBEB:
          return BidType.IntraDayBEB;
        case MarketType.BalanceMarket:
          return BidType.BalanceMarket;
        case MarketType.FRRABid:
          return BidType.FRRABid;
        case MarketType.FRRAAvailability:
          return BidType.FRRAAvailability;
        case MarketType.STOR:
          return BidType.STOR;
        case MarketType.Spot15M:
          return BidType.Spot15M;
        case MarketType.SRLAvailabilityBid:
          return BidType.SRLAvailabilityBid;
        case MarketType.MRLAvailabilityBid:
          return BidType.MRLAvailabilityBid;
        case MarketType.SRLBid:
          return BidType.SRLBid;
        case MarketType.MRLBid:
          return BidType.MRLBid;
        case MarketType.SRLMVVAvailabilityBid:
          return BidType.SRLMVVAvailabilityBid;
        case MarketType.MRLMVVAvailabilityBid:
          return BidType.MRLMVVAvailabilityBid;
        case MarketType.SRLMVVBid:
          return BidType.SRLMVVBid;
        case MarketType.MRLMVVBid:
          return BidType.MRLMVVBid;

        // Both the plain capacity value and its 15-minute form collapse onto aFRRCapacity15, so
        // this mapping is many-to-one. MarketType.aFRRCapacity gives BidType.aFRRCapacity15, which
        // MapBidTypeToMarketType turns into MarketType.aFRRCapacity15, not back into aFRRCapacity.
        case MarketType.aFRRCapacity:
        case MarketType.aFRRCapacity15:
            return BidType.aFRRCapacity15;
        // The same merge applies to energy: aFRREnergy and aFRREnergy15 both give
        // BidType.aFRREnergy15.
        case MarketType.aFRREnergy:
        case MarketType.aFRREnergy15:
          return BidType.aFRREnergy15;
        case MarketType.mFRREnergy15:
          return BidType.mFRREnergy15;
        case MarketType.PriceDependentDAH15:
          return BidType.PriceDependentDAH15;
        case MarketType.PriceDependentDAH30:
          return BidType.PriceDependentDAH30;
        case MarketType.BlockDAH15MResolution:
          return BidType.BlockDAH15MResolution;
        case MarketType.Intraday15:
          return BidType.Intraday15;
        case MarketType.AfrrEnergy15Fine:
          return BidType.AfrrEnergy15Fine;
        case MarketType.MfrrEnergy15Fine:
          return BidType.MfrrEnergy15Fine;

        // MarketType.Unspecified also lands here, as it has no case of its own.
        default:
          return BidType.Undefined;
      }
    }

    /// <summary>
    /// Extension method on BidType. It covers a wider set than the two BidType switches above,
    /// including STOR, CentricaBalancing, FFR, both capacity-15 values, FCRDBuyback and the FCRND1
    /// values. One pair differs in spelling: BidType.IntraDayBEB maps to MarketType.IntradayBEB.
    /// </summary>
    public static MarketType MapBidTypeToMarketType(this BidType market)
    {
      switch (market)
      {
        // Undefined and any unlisted value both give Unspecified, so the result cannot tell them
        // apart.
        case BidType.Undefined:
          return MarketType.Unspecified;
        case BidType.PrimaryReserve:
          return MarketType.PrimaryReserve;
        case BidType.Spot:
          return MarketType.Spot;
        case BidType.Block:
          return MarketType.Block;

        case BidType.ManuelReserveAvailable:
          return MarketType.ManuelReserveAvailable;
        case BidType.ManuelReserve:
          return MarketType.ManuelReserve;
        case BidType.ManuelReserveExtra:
          return MarketType.ManuelReserveExtra;
        case BidType.Hour:
          return MarketType.Hour;
        case BidType.FNRD2:
          return MarketType.FNRD2;
        case BidType.FNRD1:
          return MarketType.FNRD1;
        case BidType.Intraday:
          return MarketType.Intraday;
        case BidType.FDRD2:
          return MarketType.FDRD2;
        case BidType.FDRD1:
          return MarketType.FDRD1;
        case BidType.IntraDayBEB:
          return MarketType.IntradayBEB;
        case BidType.BalanceMarket:
          return MarketType.BalanceMarket;
        case BidType.FRRABid:
          return MarketType.FRRABid;
        case BidType.FRRAAvailability:
          return MarketType.FRRAAvailability;
        case BidType.STOR:
          return MarketType.STOR;
        case BidType.Spot15M:
          return MarketType.Spot15M;
        case BidType.SRLAvailabilityBid:
          return MarketType.SRLAvailabilityBid;
        case BidType.MRLAvailabilityBid:
          return MarketType.MRLAvailabilityBid;
        case BidType.SRLBid:
          return MarketType.SRLBid;
        case BidType.MRLBid:
          return MarketType.MRLBid;
        case BidType.SRLMVVAvailabilityBid:
          return MarketType.SRLMVVAvailabilityBid;
        case BidType.MRLMVVAvailabilityBid:
          return MarketType.MRLMVVAvailabilityBid;
        case BidType.SRLMVVBid:
          return MarketType.SRLMVVBid;
        case BidType.MRLMVVBid:
          return MarketType.MRLMVVBid;

        // Several targets from here on, such as CentricaBalancing and the four FCRND1 values, have
        // no case in MapMarketTypeToMarketEnm. Chaining the two methods therefore throws
        // NotSupportedException for them.
        case BidType.CentricaBalancing:
          return MarketType.CentricaBalancing;
        case BidType.FFR:
          return MarketType.FFR;
        case BidType.aFRRCapacity15:
          return MarketType.aFRRCapacity15;
        case BidType.aFRREnergy15:
          return MarketType.aFRREnergy15;
        case BidType.mFRRCapacity15:
          return MarketType.mFRRCapacity15;
        case BidType.mFRREnergy15:
          return MarketType.mFRREnergy15;
        case BidType.FCRDBuyback:
          return MarketType.FCRDBuyback;
        case BidType.FCRND1EarlyCapacity:
          return MarketType.FCRND1EarlyCapacity;
        case BidType.FCRND1LateCapacity:
          return MarketType.FCRND1LateCapacity;
        case BidType.FCRND1EarlyEnergy:
          return MarketType.FCRND1EarlyEnergy;
        case BidType.FCRND1LateEnergy:
          return MarketType.FCRND1LateEnergy;
        case BidType.PriceDependentDAH15:
          return MarketType.PriceDependentDAH15;
        case BidType.PriceDependentDAH30:
          return MarketType.PriceDependentDAH30;
        case BidType.BlockDAH15MResolution:
          return MarketType.BlockDAH15MResolution;
        case BidType.Intraday15:
          return MarketType.Intraday15;
        case BidType.AfrrEnergy15Fine:
          return MarketType.AfrrEnergy15Fine;
        case BidType.MfrrEnergy15Fine:
          return MarketType.MfrrEnergy15Fine;

        default:
          return MarketType.Unspecified;
      }
    }

    /// <summary>
    /// Runs each unit market through the allow-list Map above, keeping order and length. LINQ's
    /// Select throws ArgumentNullException for a null list, and a null element throws
    /// NullReferenceException inside Map.
    /// </summary>
    public static List<BidType> Map(List<UnitMarketV1> markets)
    {
      return markets.Select(Map).ToList();
    }

    /// <summary>
    /// Not an extension method, unlike the BidType conversions. Unlisted MarketEnm values return
    /// Unspecified rather than throwing. These include Tariff, FFR, the four aFRR/mFRR 15-minute
    /// values, FCRDBuyback, mFRREnergy15Activation and the SRL and MRL activation values, all of
    /// which MapMarketTypeToMarketEnm can produce. Example: MarketType.Tariff goes to
    /// MarketEnm.Tariff, and this method turns it into Unspecified.
    /// </summary>
    public static MarketType MapMarketEnmToMarketType(MarketEnm market)
    {
      switch (market)
      {
        case MarketEnm.PrimaryReserve:
          return MarketType.PrimaryReserve;
        case MarketEnm.Spot:
          return MarketType.Spot;
        case MarketEnm.Block:
          return MarketType.Block;
        case MarketEnm.ManuelReserveAvailable:
          return MarketType.ManuelReserveAvailable;
        case MarketEnm.ManuelReserve:
          return MarketType.ManuelReserve;
        case MarketEnm.ManuelReserveActivation:
          return MarketType.ManuelReserveActivation;
        case MarketEnm.Breakdown:
          return MarketType.Breakdown;
        case MarketEnm.ManuelReserveExtra:
          return MarketType.ManuelReserveExtra;
        case MarketEnm.Hour:
          return MarketType.Hour;
        case MarketEnm.FNRD2:
          return MarketType.FNRD2;
        case MarketEnm.FNRD1:
          return MarketType.FNRD1;
        case MarketEnm.HeatProduction:
          return MarketType.HeatProduction;
        case MarketEnm.Comment:
          return MarketType.Comment;
        case MarketEnm.Intraday:
          return MarketType.Intraday;
        case MarketEnm.IntradayActivation:
          return MarketType.IntradayActivation;
        case MarketEnm.AccuBalance:
          return MarketType.AccuBalance;
        case MarketEnm.FDRD2:
          return MarketType.FDRD2;
        case MarketEnm.FDRD1:
          return MarketType.FDRD1;
        case MarketEnm.IntradayBEB:
          return MarketType.IntradayBEB;
        case MarketEnm.IntradayActivationBEB:
          return MarketType.IntradayActivationBEB;
        case MarketEnm.BalanceMarket:
          return MarketType.BalanceMarket;
        case MarketEnm.FRRABid:
          return MarketType.FRRABid;
        case MarketEnm.FRRAAvailability:
          return MarketType.FRRAAvailability;
        case MarketEnm.STOR:
          return MarketType.STOR;
        case MarketEnm.Spot15M:
          return MarketType.Spot15M;
        case MarketEnm.SRLAvailabilityBid:
          return MarketType.SRLAvailabilityBid;
        case MarketEnm.MRLAvailabilityBid:
          return MarketType.MRLAvailabilityBid;
        case MarketEnm.SRLBid:
          return MarketType.SRLBid;
        case MarketEnm.MRLBid:
          return MarketType.MRLBid;
        case MarketEnm.SRLMVVAvailabilityBid:
          return MarketType.SRLMVVAvailabilityBid;
        case MarketEnm.MRLMVVAvailabilityBid:
          return MarketType.MRLMVVAvailabilityBid;
        case MarketEnm.SRLMVVBid:
          return MarketType.SRLMVVBid;
        case MarketEnm.MRLMVVBid:
          return MarketType.MRLMVVBid;
        case MarketEnm.aFRRCapacity:
          return MarketType.aFRRCapacity;
        case MarketEnm.aFRREnergy:
          return MarketType.aFRREnergy;
        case MarketEnm.PriceDependentDAH15:
          return MarketType.PriceDependentDAH15;
        case MarketEnm.PriceDependentDAH30:
          return MarketType.PriceDependentDAH30;
        case MarketEnm.BlockDAH15MResolution:
          return MarketType.BlockDAH15MResolution;
        case MarketEnm.Intraday15:
          return MarketType.Intraday15;
        case MarketEnm.Intraday15Activation:
          return MarketType.Intraday15Activation;
        case MarketEnm.AfrrEnergy15Fine:
          return MarketType.AfrrEnergy15Fine;
        case MarketEnm.MfrrEnergy15Fine:
          return MarketType.MfrrEnergy15Fine;
        default:
          return MarketType.Unspecified;
      }
    }

    /// <summary>
    /// This is the only enum switch here that throws for values it does not list. Throwing inputs
    /// include Unspecified, CentricaBalancing, the FCRND1 values, and aFRRCapacity and aFRREnergy,
    /// which MapMarketEnmToMarketType itself returns. An Unspecified result from
    /// MapMarketEnmToMarketType or MapBidTypeToMarketType therefore needs a guard before it is
    /// passed in.
    /// </summary>
    public static MarketEnm MapMarketTypeToMarketEnm(MarketType market)
    {
      switch (market)
      {
        case MarketType.PrimaryReserve:
          return MarketEnm.PrimaryReserve;
        case MarketType.Spot:
          return MarketEnm.Spot;
        case MarketType.Block:
          return MarketEnm.Block;
        case MarketType.ManuelReserveAvailable:
          return MarketEnm.ManuelReserveAvailable;
        case MarketType.ManuelReserve:
          return MarketEnm.ManuelReserve;
        case MarketType.ManuelReserveActivation:
          return MarketEnm.ManuelReserveActivation;
        case MarketType.Breakdown:
          return MarketEnm.Breakdown;
        case MarketType.ManuelReserveExtra:
          return MarketEnm.ManuelReserveExtra;
        case MarketType.Hour:
          return MarketEnm.Hour;
        case MarketType.Tariff:
          return MarketEnm.Tariff;
        case MarketType.FNRD2:
          return MarketEnm.FNRD2;
        case MarketType.FNRD1:
          return MarketEnm.FNRD1;
        case MarketType.HeatProduction:
          return MarketEnm.HeatProduction;
        case MarketType.Comment:
          return MarketEnm.Comment;
        case MarketType.Intraday:
          return MarketEnm.Intraday;
        case MarketType.IntradayActivation:
          return MarketEnm.IntradayActivation;
        case MarketType.AccuBalance:
          return MarketEnm.AccuBalance;
        case MarketType.FDRD2:
          return MarketEnm.FDRD2;
        case MarketType.FDRD1:
          return MarketEnm.FDRD1;
        case MarketType.IntradayBEB:
          return MarketEnm.IntradayBEB;
        case MarketType.IntradayActivationBEB:
          return MarketEnm.IntradayActivationBEB;
        case MarketType.BalanceMarket:
          return MarketEnm.BalanceMarket;
        case MarketType.SRLActivation:
          return MarketEnm.SRLActivation;
        case MarketType.SRLMVVActivation:
          return MarketEnm.SRLMVVActivation;
        case MarketType.MRLActivation:
          return MarketEnm.MRLActivation;
        case MarketType.MRLMVVActivation:
          return MarketEnm.MRLMVVActivation;
        case MarketType.FRRABid:
          return MarketEnm.FRRABid;
        case MarketType.FRRAAvailability:
          return MarketEnm.FRRAAvailability;
        case MarketType.STOR:
          return MarketEnm.STOR;
        case MarketType.Spot15M:
          return MarketEnm.Spot15M;
        case MarketType.SRLAvailabilityBid:
          return MarketEnm.SRLAvailabilityBid;
        case MarketType.MRLAvailabilityBid:
          return MarketEnm.MRLAvailabilityBid;
        case MarketType.SRLBid:
          return MarketEnm.SRLBid;
        case MarketType.MRLBid:
          return MarketEnm.MRLBid;
        case MarketType.SRLMVVAvailabilityBid:
          return MarketEnm.SRLMVVAvailabilityBid;
        case MarketType.MRLMVVAvailabilityBid:
          return MarketEnm.MRLMVVAvailabilityBid;
        case MarketType.SRLMVVBid:
          return MarketEnm.SRLMVVBid;
        case MarketType.MRLMVVBid:
          return MarketEnm.MRLMVVBid;
        case MarketType.FFR:
          return MarketEnm.FFR;
        case MarketType.aFRREnergy15:
            return MarketEnm.aFRREnergy15;
        case MarketType.aFRRCapacity15:
            return MarketEnm.aFRRCapacity15;
        case MarketType.mFRRCapacity15:
          return MarketEnm.mFRRCapacity15;
        case MarketType.mFRREnergy15:
          return MarketEnm.mFRREnergy15;
        case MarketType.FCRDBuyback:
          return MarketEnm.FCRDBuyback;
        case MarketType.mFRREnergy15Activation:
          return MarketEnm.mFRREnergy15Activation;
        case MarketType.PriceDependentDAH15:
          return MarketEnm.PriceDependentDAH15;
        case MarketType.PriceDependentDAH30:
          return MarketEnm.PriceDependentDAH30;
        case MarketType.BlockDAH15MResolution:
          return MarketEnm.BlockDAH15MResolution;
        case MarketType.Intraday15:
          return MarketEnm.Intraday15;
        case MarketType.Intraday15Activation:
          return MarketEnm.Intraday15Activation;
        case MarketType.AfrrEnergy15Fine:
          return MarketEnm.AfrrEnergy15Fine;
        case MarketType.MfrrEnergy15Fine:
          return MarketEnm.MfrrEnergy15Fine;
        default:
          // Enum ToString puts the member name in the message, or the number when the value names
          // no member.
          throw new NotSupportedException("Unknown market: " + market.ToString());
      }
    }

    /// <summary>
    /// Two-step copy: Market to MarketV1, then MarketV1 to UnitMarketV1. Only MaxBlocksPrDay,
    /// MaxBlocksPrHour and the bid type come from each Market. The block-length minutes are
    /// whatever MarketV1 holds after construction, and the effect limits on UnitMarketV1 are not
    /// set. A null list throws ArgumentNullException from MapMarketToMarketV1.
    /// </summary>
    public static UnitMarketV1[] MapUnitMarkets(List<Market> markets)
    {
      IEnumerable<MarketV1> marketV1S = MapMarketToMarketV1(markets);
      return marketV1S.Select(MapPbasSerMarket).ToArray();
    }

    private static IEnumerable<MarketV1> MapMarketToMarketV1(List<Market> markets)
    {
      // Checked here because this is the first place the list is used; otherwise LINQ's Select
      // would throw with the parameter name source instead of markets.
      if (markets == null)
      {
        throw new ArgumentNullException("markets");
      }
      // ToList runs the conversion at once, so a null element fails here with
      // NullReferenceException rather than when the caller later enumerates the result.
      return markets.Select(MapMarketsToMarketV1).ToList();
    }

    /// <summary>
    /// MarketId is cast straight to BidType by number, with no MarketType or MarketEnm lookup. C#
    /// accepts any int in an enum cast, so an id that names no BidType member passes through
    /// unchecked. MaxMinsPrBlock and MinMinsPrBlock are left as constructed.
    /// </summary>
    private static MarketV1 MapMarketsToMarketV1(Market market)
    {
      return new MarketV1
      {
        MaxBlocksPrDay = market.MaxBlocksPrDay,
        MaxBlocksPrHour =   market.MaxBlocksPrHour,
        BidType = (BidType) market.MarketId,
      };
    }

    /// <summary>
    /// Plain field copy. The bid type does not go through the allow-list Map, so a value that Map
    /// would turn into Undefined keeps its value here.
    /// </summary>
    private static UnitMarketV1 MapPbasSerMarket(MarketV1 market)
    {
      return new UnitMarketV1
      {
        MaxBlocksPrDay = market.MaxBlocksPrDay,
        MaxBlocksPrHour = market.MaxBlocksPrHour,
        BidType = market.BidType,
        MaxMinsPrBlock = market.MaxMinsPrBlock,
        MinMinsPrBlock = market.MinMinsPrBlock
      };
    }

    /// <summary>
    /// Reverse direction, from UnitMarketV1 to Market. Each absent nullable limit becomes its
    /// type's default value, so after the copy a missing limit cannot be told apart from a limit
    /// set to that default. Block-length minutes are not copied. A null array throws
    /// ArgumentNullException from Select.
    /// </summary>
    public static Market[] MapUnitV1Markets(UnitMarketV1[] unitV1Markets)
    {
      // MarketId stores the MarketType number from MapBidTypeToMarketType, while Name keeps the
      // BidType spelling. For example, BidType.IntraDayBEB gives the id of MarketType.IntradayBEB
      // with the name IntraDayBEB. An unlisted bid type gets Unspecified's number as its id.
      return unitV1Markets.Select(unitmarket => new Market
      {
        MaxBlocksPrDay = unitmarket.MaxBlocksPrDay.GetValueOrDefault(),
        MaxBlocksPrHour = unitmarket.MaxBlocksPrHour.GetValueOrDefault(),
        MarketId = (int)MapBidTypeToMarketType(unitmarket.BidType),
        Name = unitmarket.BidType.ToString(),
        MaxEffectDown = unitmarket.MaxEffectDown.GetValueOrDefault(),
        MaxEffectUp = unitmarket.MaxEffectUp.GetValueOrDefault(),
        MaxEffectUpBothDirections = unitmarket.MaxEffectUpBothDirections.GetValueOrDefault(),
        MaxEffectDownBothDirections = unitmarket.MaxEffectDownBothDirections.GetValueOrDefault(),

      }).ToArray();
    }
  }
}
