/*
 * Decides from a unit's contracts, fetched through the master-data DAO, whether the unit counts as
 * a big customer for the SRL or MRL market, logging an error when the unit has no contracts.
 */
using CRMApi.Dto.V3;
using CRMApi.Dto.V3.Enums;
using Brivero.Planner.DAL.API;
using Serilog;
using System.Linq;
using System;

namespace Brivero.Planner.DataAndControllers.Services
{
    public class DaldalioService
    {
        readonly IMasterDataApiDao _masterDataDao;

        public DaldalioService(IMasterDataApiDao masterDataDao)
        {
            _masterDataDao = masterDataDao;
        }

        /// <summary>
        /// Returns true as soon as any contract for the market holds the Full product and lacks the
        /// plain one. With no contracts, or a market string other than exactly "MRL" or "SRL", it
        /// returns false.
        /// </summary>
        public bool IsBigCustomer(Guid unitId, string market)
        {
            var contracts = _masterDataDao.GetUnitContracts(unitId);
            // Missing contracts are only logged; the loop then runs zero times and false is
            // returned.
            if (!contracts.Any())
                Log.Error($"BigCustomer (SRL/MRL): Attempted to get contract for unit: {unitId}, but no contracts were found!");
 
            foreach (ContractV3 contract in contracts)
            {
                if (market == "MRL")
                {
                    if (contract.Products.Any(p => p.ProductName == EProductName.FullMRL))
                        if (contract.Products.All(p => p.ProductName != EProductName.MRL))
                            return true;
                }
                    
                if (market == "SRL")
                {
                    if (contract.Products.Any(p => p.ProductName == EProductName.FullSRL))
                        if (contract.Products.All(p => p.ProductName != EProductName.SRL))
                            return true;
                }
            }
            return false;
        }
    }
}
