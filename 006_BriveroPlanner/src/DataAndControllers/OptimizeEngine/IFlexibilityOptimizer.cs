/*
 * Internal contract with one method that takes a block plan, a site, units, spot prices, a UTC
 * time window and two dependency flags, and returns a list of blocks.
 */
using System;
using System.Collections.Generic;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.Price;
using Brivero.Planner.GUI.UserControls;

namespace Brivero.Planner.DataAndControllers.OptimizeEngine
{
	internal interface IFlexibilityOptimizer
	{
		List<Block> FillFlexibility(List<Block> plan, Site site, List<UnitMarketStruct> unitsToFill, PriceList spotPrices, DateTime fromUtc, DateTime toUtc, bool unsafeDependency, bool withDependency);
	}
}
