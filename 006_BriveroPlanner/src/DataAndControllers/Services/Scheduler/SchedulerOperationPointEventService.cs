/*
 * Turns an operation point into a set of linked bids, one per operation mode, each a clone of the
 * dragged-in block. A new GUID is shared by all bids of one call, which ties them together as a
 * single dependency group. Each mode's pricing mode decides the bid price in DKK, and its MW and
 * id are copied onto the bid. An operation point with no modes gives an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.OperationPoint;

namespace Brivero.Planner.DataAndControllers.Services.Scheduler
{
    public class SchedulerOperationPointEventService
    {
        public IEnumerable<Block> GenerateBids(OperationPoint operationPoint, Block dragInBlock)
        {
            var bids = operationPoint.OperationModes
                .Select(operationMode => GenerateBlockFromMode(operationMode, dragInBlock))
                .ToList();

            // One id is generated per call, so bids from separate calls never share a dependency
            // group.
            var dependencyId = Guid.NewGuid();
            foreach (var bid in bids)
            {
                bid.DependencyIdGuid = dependencyId;
            }

            return bids;
        }

        private Block GenerateBlockFromMode(OperationMode operationMode, Block dragInBlock)
        {
            var bid = dragInBlock.Clone(false);
            
            // The price is set before Mw, and the dependent case reads only the clone's PowerUnit
            // and FromLocal. A pricing mode outside the three handled values throws.
            switch (operationMode.PricingMode)
            {
                case PricingMode.PriceIndependent:
                    this.SetIndependentPriceProperties(bid);
                    break;
                case PricingMode.PriceDependent:
                    this.SetDependentPriceProperties(bid);
                    break;
                case PricingMode.PriceMax:
                    this.SetMaxPriceProperties(bid);
                    break;
                default:
                    throw new PricingModeNotSupportedException();
            }

            bid.Mw = operationMode.MW;
            // Dirty marks the new bid as changed.
            bid.Dirty = true;
            bid.OperatingModeId = operationMode.Id;

            return bid;
        }

        private void SetIndependentPriceProperties(Block bid)
        {
            bid.Currency = Chp.CHPEnums.Currency.DKK;
            // Price-independent bids get a fixed price of -150.
            bid.Price = -150;
        }

        private void SetDependentPriceProperties(Block bid)
        {
            bid.Currency = Chp.CHPEnums.Currency.DKK;
            // The price is the power unit's marginal price for the hour the block starts, in local
            // time.
            bid.Price = bid.PowerUnit.MarginalPriceForHour(bid.FromLocal);
        }

        private void SetMaxPriceProperties(Block bid)
        {
            bid.Currency = Chp.CHPEnums.Currency.DKK;
            // Max-price bids get a fixed price of 500.
            bid.Price = 500;
        }



    }
}
