/*
 * Declares bid API access: saving a bid plan for one day or a start to end range, inserting and
 * deleting bids, reading bids by balance area, by unit Guids or by units, and reading hourly price
 * steps for a production group. Writes return string lists and take a culture key that defaults to
 * da-DK; only the SaveBidPlan overloads also take a time zone, which defaults to UTC.
 */
using System;
using System.Collections.Generic;
using Brivero.BidApi.Dto.V1;
using Brivero.BidApi.Dto.V1.Enums;
using Brivero.Chp.CHPEnums;

namespace Brivero.Planner.DAL.API
{
    public interface IBidApiDao
    {
        List<string> SaveBidPlan(AssetBidSeriesV1 bidPlan, DateTime day, List<string> unitIds, ValidatorSetting validation,
            string timeZone = "UTC", string cultureKey = "da-DK");

        List<string> SaveBidPlan(AssetBidSeriesV1 bidPlan, DateTime start, DateTime end, List<string> unitIds, ValidatorSetting validation,
            string timeZone = "UTC", string cultureKey = "da-DK");
        List<string> InsertBids(AssetBidSeriesV1 pBidsPlan, ValidatorSetting validation, string cultureKey = "da-DK");
        List<string> DeleteBids(List<Guid> pBidICollection, string cultureKey = "da-DK");
        List<AssetBidV1> GetBidsByBalanceArea(List<string> pBalanceArea, DateTime pStartDateUtc, DateTime pStopDateUTc, BidType pMarket);
        List<AssetBidV1> GetBidsFromUnitGuids(List<Guid> unitCollection, DateTime startUtc, DateTime endUtc, BidType bidType);
        List<AssetBidV1> GetBidsByUnits(DateTime fromUtc, DateTime toUtc, List<Guid> unitIds);
        List<double> GetHourBidPriceSteps(int productionGroupId, DateTime productionDay, Currency currency);
    }
}
