/*
 * Lists the balance monitor tag kinds, each with a Danish display text in Description. All but the
 * last two also carry a TagAlias that gives the tag name and a TagGroup. Plan holds whole plans,
 * Planpostings holds the Up and Down members from IntradayUp to RegDown, and Other holds prices,
 * online readings and computed driving plans. The Total groups hold the totals. Values follow
 * declaration order from AktorPlan 0 to TotalPlanNet 36, so inserting or moving a member renumbers
 * every later one.
 */
using System.ComponentModel;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;

namespace Brivero.Planner.DataAndControllers.Model.BalanceMonitor
{
    public enum TagType
    {
        [Description("Aktørplan")] [TagAlias("AKTOR_Plan", TagGroup.Plan)]
        AktorPlan,

        [Description("Intraday Op")] [TagAlias("Intraday_Op", TagGroup.Planpostings)]
        IntradayUp,

        [Description("Intraday Ned")] [TagAlias("Intraday_Ned", TagGroup.Planpostings)]
        IntradayDown,

        [Description("Spotplan")] [TagAlias("SpotPlan", TagGroup.Plan)]
        SpotPlan,

        [Description("FNR D-1")] [TagAlias("FNR_D1", TagGroup.Plan)]
        FnrD1,

        [Description("FNR D-2")] [TagAlias("FNR_D2", TagGroup.Plan)]
        FnrD2,

        /// <summary>
        /// Alias casing is mixed, for example FNR_D1_UP beside FNR_D1_Down, so the alias texts
        /// follow no uniform pattern.
        /// </summary>
        [Description("FNR D-1 Op")] [TagAlias("FNR_D1_UP", TagGroup.Planpostings)]
        Fnrd1Up,

        [Description("FNR D-1 Ned")] [TagAlias("FNR_D1_Down", TagGroup.Planpostings)]
        Fnrd1Down,

        [Description("FNR D-2 Op")] [TagAlias("FNR_D2_UP", TagGroup.Planpostings)]
        Fnrd2Up,

        [Description("FNR D-2 Ned")] [TagAlias("FNR_D2_Down", TagGroup.Planpostings)]
        Fnrd2Down,

        [Description("FDR D-1")] [TagAlias("FDR_D1", TagGroup.Plan)]
        FdrD1,

        [Description("FDR D-2")] [TagAlias("FDR_D2", TagGroup.Plan)]
        Fdrd2,

        [Description("Pri Op")] [TagAlias("PRI_UP", TagGroup.Planpostings)]
        PriUp,

        [Description("Pri Ned")] [TagAlias("PRI_Down", TagGroup.Planpostings)]
        PriDown,

        [Description("Reg Op")] [TagAlias("REG_UP", TagGroup.Planpostings)]
        RegUp,

        [Description("Reg Ned")] [TagAlias("REG_Down", TagGroup.Planpostings)]
        RegDown,

        /// <summary>
        /// Price prognosis and spot price sit in TagGroup.Other together with the online readings.
        /// </summary>
        [Description("Prisprognose")] [TagAlias("Price_Prognosis", TagGroup.Other)]
        PricePrognoses,

        [Description("Elspotpris")] [TagAlias("Spotpris", TagGroup.Other)]
        SpotPrice,

        [Description("Onlinemålt effekt")] [TagAlias("Effekt-Online", TagGroup.Other)]
        OnlinePowerReading,

        [Description("Onlinemålt effekt total")] [TagAlias("Effekt-Online-Total", TagGroup.Other)]
        OnlinePowerReadingTotal,

        [Description("Onlinemålt varme")] [TagAlias("Varme-Online", TagGroup.Other)]
        OnlineHeatReading,

        [Description("Onlinemålt tankstand")] [TagAlias("Akk_Tank_Reading", TagGroup.Other)]
        OnlineAkkTankReading,
        /// <summary>
        /// Two members share this description and alias name; the third alias argument, Brivero or
        /// DWH, tells them apart.
        /// </summary>
        [Description("Beregnet kørselsplan aggregat")] [TagAlias("Beregnet Kørselsplan Aggregat", TagGroup.Other, "Beregnet Kørselsplan Aggregat Brivero")]

        DrivingPlanUnitBrivero,
        [Description("Beregnet kørselsplan aggregat")] [TagAlias("Beregnet Kørselsplan Aggregat", TagGroup.Other, "Beregnet Kørselsplan Aggregat DWH")]
        DrivingPlanUnitDwh,

        [Description("Beregnet kørselsplan total")] [TagAlias("Beregnet Kørselsplan Sum", TagGroup.Other, "Beregnet Kørselsplan Sum Brivero")]

        DrivingPlanTotalBrivero,
        [Description("Beregnet kørselsplan total")] [TagAlias("Beregnet Kørselsplan Sum", TagGroup.Other, "Beregnet Kørselsplan Sum DWH")]
        DrivingPlanTotalDwh,
        /// <summary>
        /// These FNR Op and Ned members are in TagGroup.Other, unlike the Fnrd1Up and Fnrd1Down
        /// postings above.
        /// </summary>
        [Description("Performanceaftale: FNR Op")] [TagAlias("Beregnet_FNR_Op", TagGroup.Other)]

        DrivingPlanFnrOp,
        [Description("Performanceaftale: FNR Ned")] [TagAlias("Beregnet_FNR_Ned", TagGroup.Other)]
        DrivingPlanFnrDown,
        /// <summary>
        /// An attribute list written after a comma belongs to the member that follows it. The two
        /// Up/Down members further down therefore take the attributes written at the end of the
        /// line before each of them.
        /// </summary>
        [Description("Beregnet kørselsplan Up")][TagAlias("Total Brivero Plan Upper",TagGroup.TotalTag)]
        TotalBriveroPlanUpper,
        /// <summary>
        /// TotalUpperLowerPlan and TotalUpperLowerBriveroPlan share one description and differ
        /// only in alias text.
        /// </summary>
        [Description("Beregnet kørselsplan Down")][TagAlias("Total Brivero Plan Lower", TagGroup.TotalTag)]

        TotalBriveroPlanLower, [Description("Beregnet kørselsplan Up/Down")][TagAlias("Total Upper Lower Plan Lower", TagGroup.TotalTag)]
        TotalUpperLowerPlan, [Description("Beregnet kørselsplan Up/Down")][TagAlias("Total Upper Lower Brivero Plan Lower", TagGroup.TotalTag)]

        TotalUpperLowerBriveroPlan,
        /// <summary>
        /// Both imbalance members have their own TagGroup, TotalImbalanceTag, which is separate
        /// from TotalTag.
        /// </summary>
        [Description("Ubalance Op Brivero")] [TagAlias("Total Imbalance Up - Brivero", TagGroup.TotalImbalanceTag)]

        TotalImbalanceUp,
        [Description("Ubalance Ned Brivero")] [TagAlias("Total Imbalance Down - Brivero", TagGroup.TotalImbalanceTag)]
        TotalImbalanceDown,
        /// <summary>
        /// TotalAktorplan is the only member in TotalAktorPlanTag; its alias is the same text as
        /// its description.
        /// </summary>
        [Description("Total Aktørplan")][TagAlias("Total Aktørplan",TagGroup.TotalAktorPlanTag)]

        TotalAktorplan,

        /// <summary>
        /// Unknown and TotalPlanNet carry only a Description and no TagAlias.
        /// </summary>
        [Description("Ukendt")]
        Unknown,

        [Description("Total plan netto")]
        TotalPlanNet
    }
}
