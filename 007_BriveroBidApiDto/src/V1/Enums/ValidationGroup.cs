/*
 * Bit flags naming validation groups, each base member a distinct power of two, so adding them
 * equals a bitwise OR and HasFlag can test one group. LateDeadlineValidation and
 * PropertyValidationElevatedRights belong to no composite.
 */
using System;

namespace Brivero.BidApi.Dto.V1.Enums
{
    [Flags]
    public enum ValidationGroup
    {
        None = 0,
        DeadlineValidation = 1,
        LateDeadlineValidation = 2,
        LinkedBidValidation = 4,
        MarketRuleValidation = 8,
        PriceStepValidation = 16,
        PropertyValidation = 32,
        PropertyValidationElevatedRights = 64,
        SumRuleValidation = 128,
        LockedBidValidation = 256,

        /// <summary>
        /// Sums to 444: LinkedBid 4, MarketRule 8, PriceStep 16, Property 32, SumRule 128 and
        /// LockedBid 256.
        /// </summary>
        MinimumValidation = LinkedBidValidation + MarketRuleValidation + PriceStepValidation + PropertyValidation +
                            SumRuleValidation + LockedBidValidation,
        /// <summary>
        /// Gives 188, the minimum set without LockedBidValidation; the Full sets below add
        /// DeadlineValidation (1), giving 445 and 189.
        /// </summary>
        MinimumValidationGroupPlanner = LinkedBidValidation + MarketRuleValidation + PriceStepValidation +
                                        PropertyValidation + SumRuleValidation,
        FullValidation = DeadlineValidation + LinkedBidValidation + MarketRuleValidation +
                         PriceStepValidation + PropertyValidation + SumRuleValidation + LockedBidValidation,
        FullValidationGroupPlanner = DeadlineValidation + LinkedBidValidation + MarketRuleValidation +
                                     PriceStepValidation + PropertyValidation + SumRuleValidation
    }
}
