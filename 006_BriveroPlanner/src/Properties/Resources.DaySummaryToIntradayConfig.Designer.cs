namespace Brivero.Planner.Properties {
    internal partial class Resources {

        internal static string DaySummary2_HeatFromEngineAndElBoiler {
            get {
                return ResourceManager.GetString("DaySummary2_HeatFromEngineAndElBoiler", resourceCulture);
            }
        }
        
        internal static string DaySummary2_HeatPrice {
            get {
                return ResourceManager.GetString("DaySummary2_HeatPrice", resourceCulture);
            }
        }
        
        internal static string DaySummary2_HeatPriceGasBoilers {
            get {
                return ResourceManager.GetString("DaySummary2_HeatPriceGasBoilers", resourceCulture);
            }
        }

        internal static string DaySummary2_PotentialFromBlock {
            get {
                return ResourceManager.GetString("DaySummary2_PotentialFromBlock", resourceCulture);
            }
        }

        internal static string DaySummary2_Power {
            get {
                return ResourceManager.GetString("DaySummary2_Power", resourceCulture);
            }
        }

        internal static string DaySummary2_RevenueOnAvb {
            get {
                return ResourceManager.GetString("DaySummary2_RevenueOnAvb", resourceCulture);
            }
        }

        internal static string DaySummary2_RevenueOnFrq {
            get {
                return ResourceManager.GetString("DaySummary2_RevenueOnFrq", resourceCulture);
            }
        }

        internal static string DaySummary2_RevenueOnPower {
            get {
                return ResourceManager.GetString("DaySummary2_RevenueOnPower", resourceCulture);
            }
        }

        internal static string DaySummary2_RevenueOnPowerProduction {
            get {
                return ResourceManager.GetString("DaySummary2_RevenueOnPowerProduction", resourceCulture);
            }
        }

        internal static string DaySummary2_RevenueOnReg {
            get {
                return ResourceManager.GetString("DaySummary2_RevenueOnReg", resourceCulture);
            }
        }

        internal static string DaySummary2_RevenueOnSpot {
            get {
                return ResourceManager.GetString("DaySummary2_RevenueOnSpot", resourceCulture);
            }
        }

        internal static string DaySummary2_Usage {
            get {
                return ResourceManager.GetString("DaySummary2_Usage", resourceCulture);
            }
        }
        
        internal static string DaySummaryDialog_Title {
            get {
                return ResourceManager.GetString("DaySummaryDialog_Title", resourceCulture);
            }
        }
        
        internal static string DaySummaryView_Cons {
            get {
                return ResourceManager.GetString("DaySummaryView_Cons", resourceCulture);
            }
        }
        
        internal static string DaySummaryView_EarningByEngine {
            get {
                return ResourceManager.GetString("DaySummaryView_EarningByEngine", resourceCulture);
            }
        }
        
        internal static string DaySummaryView_EarningByEngine_long {
            get {
                return ResourceManager.GetString("DaySummaryView_EarningByEngine_long", resourceCulture);
            }
        }
        
        internal static string DaySummaryView_Heat {
            get {
                return ResourceManager.GetString("DaySummaryView_Heat", resourceCulture);
            }
        }
        
        internal static string DaySummaryView_HeatPrice {
            get {
                return ResourceManager.GetString("DaySummaryView_HeatPrice", resourceCulture);
            }
        }
        
        internal static string DaySummaryView_Offtake {
            get {
                return ResourceManager.GetString("DaySummaryView_Offtake", resourceCulture);
            }
        }
        
        internal static string DaySummaryView_Power {
            get {
                return ResourceManager.GetString("DaySummaryView_Power", resourceCulture);
            }
        }
        
        internal static string DaySummaryView_Prod {
            get {
                return ResourceManager.GetString("DaySummaryView_Prod", resourceCulture);
            }
        }
        
        internal static string DaySummaryView_TotalCaption {
            get {
                return ResourceManager.GetString("DaySummaryView_TotalCaption", resourceCulture);
            }
        }
        
        internal static string Done {
            get {
                return ResourceManager.GetString("Done", resourceCulture);
            }
        }

        internal static string DragDropPlanner_AutomaticPlanning {
            get {
                return ResourceManager.GetString("DragDropPlanner_AutomaticPlanning", resourceCulture);
            }
        }

        internal static string DragDropPlanner_AutomaticPlanningToolTipContent {
            get {
                return ResourceManager.GetString("DragDropPlanner_AutomaticPlanningToolTipContent", resourceCulture);
            }
        }

        internal static string DragDropPlanner_AutomaticPlanningToolTipContent2 {
            get {
                return ResourceManager.GetString("DragDropPlanner_AutomaticPlanningToolTipContent2", resourceCulture);
            }
        }

        internal static string DragDropPlanner_AutomaticPlanningToolTipTitle {
            get {
                return ResourceManager.GetString("DragDropPlanner_AutomaticPlanningToolTipTitle", resourceCulture);
            }
        }

        internal static string DragDropPlanner_AutoRegPower {
            get {
                return ResourceManager.GetString("DragDropPlanner_AutoRegPower", resourceCulture);
            }
        }

        internal static string DragDropPlanner_AutoRegPowerWithDep {
            get {
                return ResourceManager.GetString("DragDropPlanner_AutoRegPowerWithDep", resourceCulture);
            }
        }
        
        internal static string DragDropPlanner_AutoRegPowerWithoutDep {
            get {
                return ResourceManager.GetString("DragDropPlanner_AutoRegPowerWithoutDep", resourceCulture);
            }
        }
        
        internal static string DragDropPlanner_CantCreateDependantBidsBeforeBlocksAreSaved {
            get {
                return ResourceManager.GetString("DragDropPlanner_CantCreateDependantBidsBeforeBlocksAreSaved", resourceCulture);
            }
        }

        internal static string DragDropPlanner_ChooseBlockForDetails1 {
            get {
                return ResourceManager.GetString("DragDropPlanner_ChooseBlockForDetails1", resourceCulture);
            }
        }

        internal static string DragDropPlanner_ChooseBlockForDetails2 {
            get {
                return ResourceManager.GetString("DragDropPlanner_ChooseBlockForDetails2", resourceCulture);
            }
        }
        
        internal static string DragDropPlanner_Clear {
            get {
                return ResourceManager.GetString("DragDropPlanner_Clear", resourceCulture);
            }
        }

        internal static string DragDropPlanner_CurrentPlanContainsNotSavedBlocks {
            get {
                return ResourceManager.GetString("DragDropPlanner_CurrentPlanContainsNotSavedBlocks", resourceCulture);
            }
        }

        internal static string DragDropPlanner_ElectricBoiler {
            get {
                return ResourceManager.GetString("DragDropPlanner_ElectricBoiler", resourceCulture);
            }
        }

        internal static string DragDropPlanner_InfoSelectPlanElement {
            get {
                return ResourceManager.GetString("DragDropPlanner_InfoSelectPlanElement", resourceCulture);
            }
        }

        internal static string DragDropPlanner_NoKettleToOptimize {
            get {
                return ResourceManager.GetString("DragDropPlanner_NoKettleToOptimize", resourceCulture);
            }
        }
        
        internal static string DragDropPlanner_Planning {
            get {
                return ResourceManager.GetString("DragDropPlanner_Planning", resourceCulture);
            }
        }
        
        internal static string DragDropPlanner_Properties {
            get {
                return ResourceManager.GetString("DragDropPlanner_Properties", resourceCulture);
            }
        }
        
        internal static string DragDropPlanner_PropertyCaption {
            get {
                return ResourceManager.GetString("DragDropPlanner_PropertyCaption", resourceCulture);
            }
        }
        
        internal static string DragDropPlanner_Refresh {
            get {
                return ResourceManager.GetString("DragDropPlanner_Refresh", resourceCulture);
            }
        }
        
        internal static string DragDropPlanner_RegConditional {
            get {
                return ResourceManager.GetString("DragDropPlanner_RegConditional", resourceCulture);
            }
        }
        
        internal static string DragDropPlanner_RegNoConditional {
            get {
                return ResourceManager.GetString("DragDropPlanner_RegNoConditional", resourceCulture);
            }
        }

        internal static string ElectricBoilerDialog_Cancel {
            get {
                return ResourceManager.GetString("ElectricBoilerDialog_Cancel", resourceCulture);
            }
        }

        internal static string ElectricBoilerDialog_CreateBids {
            get {
                return ResourceManager.GetString("ElectricBoilerDialog_CreateBids", resourceCulture);
            }
        }

        internal static string ElectricBoilerDialog_ExplanationTitle {
            get {
                return ResourceManager.GetString("ElectricBoilerDialog_ExplanationTitle", resourceCulture);
            }
        }

        internal static string ElectricBoilerDialog_PlusForPriUp {
            get {
                return ResourceManager.GetString("ElectricBoilerDialog_PlusForPriUp", resourceCulture);
            }
        }

        internal static string ElectricBoilerDialog_SpreadSheetTitle {
            get {
                return ResourceManager.GetString("ElectricBoilerDialog_SpreadSheetTitle", resourceCulture);
            }
        }

        internal static string ElectricBoilerDialog_SubTitle {
            get {
                return ResourceManager.GetString("ElectricBoilerDialog_SubTitle", resourceCulture);
            }
        }

        internal static string ElectricBoilerDialog_Title {
            get {
                return ResourceManager.GetString("ElectricBoilerDialog_Title", resourceCulture);
            }
        }

        internal static string ElectricBoilerOptimizeControl_BlockBid {
            get {
                return ResourceManager.GetString("ElectricBoilerOptimizeControl_BlockBid", resourceCulture);
            }
        }

        internal static string ElectricBoilerOptimizeControl_ImbalanceCost {
            get {
                return ResourceManager.GetString("ElectricBoilerOptimizeControl_ImbalanceCost", resourceCulture);
            }
        }

        internal static string ElectricBoilerOptimizeControl_MinProfitOnPrimaryFNR {
            get {
                return ResourceManager.GetString("ElectricBoilerOptimizeControl_MinProfitOnPrimaryFNR", resourceCulture);
            }
        }

        internal static string ElectricBoilerOptimizeControl_PricingBlockBids {
            get {
                return ResourceManager.GetString("ElectricBoilerOptimizeControl_PricingBlockBids", resourceCulture);
            }
        }
        
        internal static string ElectricBoilerOptimizeControl_PrimaryDown {
            get {
                return ResourceManager.GetString("ElectricBoilerOptimizeControl_PrimaryDown", resourceCulture);
            }
        }
        
        internal static string ElectricBoilerOptimizeControl_PrimaryUp {
            get {
                return ResourceManager.GetString("ElectricBoilerOptimizeControl_PrimaryUp", resourceCulture);
            }
        }

        internal static string ElectricBoilerOptimizeControl_Probable {
            get {
                return ResourceManager.GetString("ElectricBoilerOptimizeControl_Probable", resourceCulture);
            }
        }

        internal static string ElectricBoilerOptimizeControl_RegulationDown {
            get {
                return ResourceManager.GetString("ElectricBoilerOptimizeControl_RegulationDown", resourceCulture);
            }
        }
        
        internal static string ElectricBoilerOptimizeControl_RegulationUp {
            get {
                return ResourceManager.GetString("ElectricBoilerOptimizeControl_RegulationUp", resourceCulture);
            }
        }
        
        internal static string ElectricBoilerOptimizeControl_Use {
            get {
                return ResourceManager.GetString("ElectricBoilerOptimizeControl_Use", resourceCulture);
            }
        }

        internal static string AlvavelGrpPlanning_Text {
            get {
                return ResourceManager.GetString("AlvavelGrpPlanning_Text", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap error {
            get {
                object obj = ResourceManager.GetObject("error", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string FiceMinChart_Total {
            get {
                return ResourceManager.GetString("FiceMinChart_Total", resourceCulture);
            }
        }
        
        internal static string FiveMinChart_Effectplan {
            get {
                return ResourceManager.GetString("FiveMinChart_Effectplan", resourceCulture);
            }
        }
        
        internal static string FiveMinChart_Measurement {
            get {
                return ResourceManager.GetString("FiveMinChart_Measurement", resourceCulture);
            }
        }
        
        internal static string FiveMinChart_RefPlan {
            get {
                return ResourceManager.GetString("FiveMinChart_RefPlan", resourceCulture);
            }
        }
        
        internal static string FiveMinChart_sDTPlan {
            get {
                return ResourceManager.GetString("FiveMinChart_sDTPlan", resourceCulture);
            }
        }
        
        internal static string FiveMinChart_sGT1Plan {
            get {
                return ResourceManager.GetString("FiveMinChart_sGT1Plan", resourceCulture);
            }
        }
        
        internal static string FiveMinChart_sGT2Plan {
            get {
                return ResourceManager.GetString("FiveMinChart_sGT2Plan", resourceCulture);
            }
        }
        
        internal static string FiveMinChart_Total {
            get {
                return ResourceManager.GetString("FiveMinChart_Total", resourceCulture);
            }
        }
        
        internal static string FiveMinChart_TotalEffektplan {
            get {
                return ResourceManager.GetString("FiveMinChart_TotalEffektplan", resourceCulture);
            }
        }
        
        internal static string FiveMinChart_Totalmeasurement {
            get {
                return ResourceManager.GetString("FiveMinChart_Totalmeasurement", resourceCulture);
            }
        }
        
        internal static string FiveMinChart_TotalPBASEffektplan {
            get {
                return ResourceManager.GetString("FiveMinChart_TotalPBASEffektplan", resourceCulture);
            }
        }
        
        internal static string FNROverview_BidEditorTitle {
            get {
                return ResourceManager.GetString("FNROverview_BidEditorTitle", resourceCulture);
            }
        }
        
        internal static string FNROverview_Direction {
            get {
                return ResourceManager.GetString("FNROverview_Direction", resourceCulture);
            }
        }
        
        internal static string FNROverview_FNRD1Down {
            get {
                return ResourceManager.GetString("FNROverview_FNRD1Down", resourceCulture);
            }
        }
        
        internal static string FNROverview_FNRD1Up {
            get {
                return ResourceManager.GetString("FNROverview_FNRD1Up", resourceCulture);
            }
        }
        
        internal static string FNROverview_FNROverview {
            get {
                return ResourceManager.GetString("FNROverview_FNROverview", resourceCulture);
            }
        }
        
        internal static string FNROverview_SaveChanges {
            get {
                return ResourceManager.GetString("FNROverview_SaveChanges", resourceCulture);
            }
        }
        
        internal static string FNROverview_Type {
            get {
                return ResourceManager.GetString("FNROverview_Type", resourceCulture);
            }
        }
        
        internal static string FNROverview_Unit {
            get {
                return ResourceManager.GetString("FNROverview_Unit", resourceCulture);
            }
        }

        internal static string ForecastChart_ChartTitle {
            get {
                return ResourceManager.GetString("ForecastChart_ChartTitle", resourceCulture);
            }
        }

        internal static string ForecastChart_SunInsolation {
            get {
                return ResourceManager.GetString("ForecastChart_SunInsolation", resourceCulture);
            }
        }

        internal static string ForecastChart_Temperature {
            get {
                return ResourceManager.GetString("ForecastChart_Temperature", resourceCulture);
            }
        }

        internal static string ForecastChart_Windspeed {
            get {
                return ResourceManager.GetString("ForecastChart_Windspeed", resourceCulture);
            }
        }

        internal static string Gasnomination_Error {
            get {
                return ResourceManager.GetString("Gasnomination_Error", resourceCulture);
            }
        }

        internal static string GasNomination_PowerEfficiencyFactor {
            get {
                return ResourceManager.GetString("GasNomination_PowerEfficiencyFactor", resourceCulture);
            }
        }

        internal static string GasNominationSettings_Caption {
            get {
                return ResourceManager.GetString("GasNominationSettings_Caption", resourceCulture);
            }
        }

        internal static string GasNominationSettings_MSG_ErrorSettingsSaved {
            get {
                return ResourceManager.GetString("GasNominationSettings_MSG_ErrorSettingsSaved", resourceCulture);
            }
        }

        internal static string GasNominationSettings_MSG_SettingsSaved {
            get {
                return ResourceManager.GetString("GasNominationSettings_MSG_SettingsSaved", resourceCulture);
            }
        }

        internal static string GasNominationSettings_MSG_WarnClose {
            get {
                return ResourceManager.GetString("GasNominationSettings_MSG_WarnClose", resourceCulture);
            }
        }

        internal static string GasNominationSettings_MSG_WarnCloseCaption {
            get {
                return ResourceManager.GetString("GasNominationSettings_MSG_WarnCloseCaption", resourceCulture);
            }
        }

        internal static string GasUsageList_Approx {
            get {
                return ResourceManager.GetString("GasUsageList_Approx", resourceCulture);
            }
        }

        internal static string GasUsageList_btnSaveToALVAVEL {
            get {
                return ResourceManager.GetString("GasUsageList_btnSaveToALVAVEL", resourceCulture);
            }
        }

        internal static string GasUsageList_DetailActualCaption {
            get {
                return ResourceManager.GetString("GasUsageList_DetailActualCaption", resourceCulture);
            }
        }

        internal static string GasUsageList_SenesteGemteEstimat {
            get {
                return ResourceManager.GetString("GasUsageList_SenesteGemteEstimat", resourceCulture);
            }
        }
        
        internal static string General_Cancel {
            get {
                return ResourceManager.GetString("General_Cancel", resourceCulture);
            }
        }

        internal static string General_Confirm {
            get {
                return ResourceManager.GetString("General_Confirm", resourceCulture);
            }
        }
        
        internal static string General_CreatedByColon {
            get {
                return ResourceManager.GetString("General_CreatedByColon", resourceCulture);
            }
        }
        
        internal static string General_DateThe {
            get {
                return ResourceManager.GetString("General_DateThe", resourceCulture);
            }
        }
        
        internal static string General_day {
            get {
                return ResourceManager.GetString("General_day", resourceCulture);
            }
        }
        
        internal static string General_ERROR {
            get {
                return ResourceManager.GetString("General_ERROR", resourceCulture);
            }
        }
        
        internal static string General_For {
            get {
                return ResourceManager.GetString("General_For", resourceCulture);
            }
        }
        
        internal static string General_Hour {
            get {
                return ResourceManager.GetString("General_Hour", resourceCulture);
            }
        }
        
        internal static string General_HourColon {
            get {
                return ResourceManager.GetString("General_HourColon", resourceCulture);
            }
        }
        
        internal static string General_Hours {
            get {
                return ResourceManager.GetString("General_Hours", resourceCulture);
            }
        }
        
        internal static string General_Is {
            get {
                return ResourceManager.GetString("General_Is", resourceCulture);
            }
        }
        
        internal static string General_IsReady {
            get {
                return ResourceManager.GetString("General_IsReady", resourceCulture);
            }
        }

        internal static string General_KrPerMWh {
            get {
                return ResourceManager.GetString("General_KrPerMWh", resourceCulture);
            }
        }

        internal static string General_LoginProblem1 {
            get {
                return ResourceManager.GetString("General_LoginProblem1", resourceCulture);
            }
        }

        internal static string General_LoginProblem2 {
            get {
                return ResourceManager.GetString("General_LoginProblem2", resourceCulture);
            }
        }

        internal static string General_LoginProblemHeader {
            get {
                return ResourceManager.GetString("General_LoginProblemHeader", resourceCulture);
            }
        }
        
        internal static string General_Minutes {
            get {
                return ResourceManager.GetString("General_Minutes", resourceCulture);
            }
        }
        
        internal static string General_No {
            get {
                return ResourceManager.GetString("General_No", resourceCulture);
            }
        }
        
        internal static string General_NotAllowed {
            get {
                return ResourceManager.GetString("General_NotAllowed", resourceCulture);
            }
        }
        
        internal static string General_Note {
            get {
                return ResourceManager.GetString("General_Note", resourceCulture);
            }
        }
        
        internal static string General_NotSupported {
            get {
                return ResourceManager.GetString("General_NotSupported", resourceCulture);
            }
        }
        
        internal static string General_Ok {
            get {
                return ResourceManager.GetString("General_Ok", resourceCulture);
            }
        }
        
        internal static string General_PleaseWait {
            get {
                return ResourceManager.GetString("General_PleaseWait", resourceCulture);
            }
        }
        
        internal static string General_pluralAdditionDay {
            get {
                return ResourceManager.GetString("General_pluralAdditionDay", resourceCulture);
            }
        }
        
        internal static string General_PowerUnit {
            get {
                return ResourceManager.GetString("General_PowerUnit", resourceCulture);
            }
        }
        
        internal static string General_ProductionColon {
            get {
                return ResourceManager.GetString("General_ProductionColon", resourceCulture);
            }
        }
        
        internal static string General_ProductionPlan {
            get {
                return ResourceManager.GetString("General_ProductionPlan", resourceCulture);
            }
        }
        
        internal static string General_TypeColon {
            get {
                return ResourceManager.GetString("General_TypeColon", resourceCulture);
            }
        }
        
        internal static string General_Yes {
            get {
                return ResourceManager.GetString("General_Yes", resourceCulture);
            }
        }

        internal static string GroupPlanning_AddRegPower {
            get {
                return ResourceManager.GetString("GroupPlanning_AddRegPower", resourceCulture);
            }
        }
        
        internal static string GroupPlanning_ClearPlan {
            get {
                return ResourceManager.GetString("GroupPlanning_ClearPlan", resourceCulture);
            }
        }
        
        internal static string GroupPlanning_DeadLinePassedForDay {
            get {
                return ResourceManager.GetString("GroupPlanning_DeadLinePassedForDay", resourceCulture);
            }
        }
        
        internal static string GroupPlanning_DoPlanning {
            get {
                return ResourceManager.GetString("GroupPlanning_DoPlanning", resourceCulture);
            }
        }
        
        internal static string GroupPlanning_NoPlanToSave {
            get {
                return ResourceManager.GetString("GroupPlanning_NoPlanToSave", resourceCulture);
            }
        }
        
        internal static string GroupPlanning_PlanDate {
            get {
                return ResourceManager.GetString("GroupPlanning_PlanDate", resourceCulture);
            }
        }
        
        internal static string GroupPlanning_PlanStatus {
            get {
                return ResourceManager.GetString("GroupPlanning_PlanStatus", resourceCulture);
            }
        }
        
        internal static string GroupPlanning_PowerProd {
            get {
                return ResourceManager.GetString("GroupPlanning_PowerProd", resourceCulture);
            }
        }

        internal static string GroupPlanning_Progress {
            get {
                return ResourceManager.GetString("GroupPlanning_Progress", resourceCulture);
            }
        }
        
        internal static string GroupPlanning_RegPlanStatus {
            get {
                return ResourceManager.GetString("GroupPlanning_RegPlanStatus", resourceCulture);
            }
        }
        
        internal static string GroupPlanning_RegPowerAdded {
            get {
                return ResourceManager.GetString("GroupPlanning_RegPowerAdded", resourceCulture);
            }
        }
        
        internal static string GroupPlanning_SavePlan {
            get {
                return ResourceManager.GetString("GroupPlanning_SavePlan", resourceCulture);
            }
        }
        
        internal static string GroupPlanning_Section1 {
            get {
                return ResourceManager.GetString("GroupPlanning_Section1", resourceCulture);
            }
        }
        
        internal static string GroupPlanning_Section2 {
            get {
                return ResourceManager.GetString("GroupPlanning_Section2", resourceCulture);
            }
        }
        
        internal static string GroupPlanning_Section3 {
            get {
                return ResourceManager.GetString("GroupPlanning_Section3", resourceCulture);
            }
        }
        
        internal static string GroupPlanning_Section4 {
            get {
                return ResourceManager.GetString("GroupPlanning_Section4", resourceCulture);
            }
        }
        
        internal static string GroupPlanning_SectionDefault {
            get {
                return ResourceManager.GetString("GroupPlanning_SectionDefault", resourceCulture);
            }
        }
        
        internal static string GroupPlanning_SiteName {
            get {
                return ResourceManager.GetString("GroupPlanning_SiteName", resourceCulture);
            }
        }
        
        internal static string GUIHelper_ActualSpotPricesFor {
            get {
                return ResourceManager.GetString("GUIHelper_ActualSpotPricesFor", resourceCulture);
            }
        }
        
        internal static string GUIHelper_CantDeleteLocked {
            get {
                return ResourceManager.GetString("GUIHelper_CantDeleteLocked", resourceCulture);
            }
        }
        
        internal static string GUIHelper_CantDeleteWithRelated {
            get {
                return ResourceManager.GetString("GUIHelper_CantDeleteWithRelated", resourceCulture);
            }
        }
        
        internal static string GUIHelper_CantInsertAcrossDays {
            get {
                return ResourceManager.GetString("GUIHelper_CantInsertAcrossDays", resourceCulture);
            }
        }
        
        internal static string GUIHelper_CantLinkAcrossDays {
            get {
                return ResourceManager.GetString("GUIHelper_CantLinkAcrossDays", resourceCulture);
            }
        }
        
        internal static string GUIHelper_DeletingWithoutValidation {
            get {
                return ResourceManager.GetString("GUIHelper_DeletingWithoutValidation", resourceCulture);
            }
        }
        
        internal static string GUIHelper_ForecastSpotpricesFor {
            get {
                return ResourceManager.GetString("GUIHelper_ForecastSpotpricesFor", resourceCulture);
            }
        }
        
        internal static string GUIHelper_OBSValicationOff {
            get {
                return ResourceManager.GetString("GUIHelper_OBSValicationOff", resourceCulture);
            }
        }
        
        internal static string GUIHelper_PossibleEuroAdjustmentMonday {
            get {
                return ResourceManager.GetString("GUIHelper_PossibleEuroAdjustmentMonday", resourceCulture);
            }
        }
        
        internal static string GUIHelper_SpotpriceUpdatedAt {
            get {
                return ResourceManager.GetString("GUIHelper_SpotpriceUpdatedAt", resourceCulture);
            }
        }
        
        internal static string GUIHelper_TooManyBidsInChain {
            get {
                return ResourceManager.GetString("GUIHelper_TooManyBidsInChain", resourceCulture);
            }
        }
        
        internal static string HeatUsageControl_ContributionFromOtherSources {
            get {
                return ResourceManager.GetString("HeatUsageControl_ContributionFromOtherSources", resourceCulture);
            }
        }
        
        internal static string HeatUsageControl_ExpectedHeatPurchase {
            get {
                return ResourceManager.GetString("HeatUsageControl_ExpectedHeatPurchase", resourceCulture);
            }
        }
        
        internal static string HeatUsageControl_HeatPurchase {
            get {
                return ResourceManager.GetString("HeatUsageControl_HeatPurchase", resourceCulture);
            }
        }
        
        internal static string HeatUsageControl_MeasuredHeatFromOtherSources {
            get {
                return ResourceManager.GetString("HeatUsageControl_MeasuredHeatFromOtherSources", resourceCulture);
            }
        }
        
        internal static string HeatUsageControl_Title {
            get {
                return ResourceManager.GetString("HeatUsageControl_Title", resourceCulture);
            }
        }
        
        internal static string HeatUsageControl_Update {
            get {
                return ResourceManager.GetString("HeatUsageControl_Update", resourceCulture);
            }
        }
        
        internal static string Help_DataForcast {
            get {
                return ResourceManager.GetString("Help_DataForcast", resourceCulture);
            }
        }
        
        internal static string Help_DF_AccuTank {
            get {
                return ResourceManager.GetString("Help_DF_AccuTank", resourceCulture);
            }
        }
        
        internal static string Help_DF_HeatForcast {
            get {
                return ResourceManager.GetString("Help_DF_HeatForcast", resourceCulture);
            }
        }
        
        internal static string Help_DF_ProductionPlan {
            get {
                return ResourceManager.GetString("Help_DF_ProductionPlan", resourceCulture);
            }
        }
        
        internal static string Help_DF_SpotPrices {
            get {
                return ResourceManager.GetString("Help_DF_SpotPrices", resourceCulture);
            }
        }
        
        internal static string Help_DF_WeatherForcast {
            get {
                return ResourceManager.GetString("Help_DF_WeatherForcast", resourceCulture);
            }
        }
        
        internal static string Help_ExternalHeat {
            get {
                return ResourceManager.GetString("Help_ExternalHeat", resourceCulture);
            }
        }
        
        internal static string Help_GardDoc {
            get {
                return ResourceManager.GetString("Help_GardDoc", resourceCulture);
            }
        }
        
        internal static string Help_Guide {
            get {
                return ResourceManager.GetString("Help_Guide", resourceCulture);
            }
        }
        
        internal static string Help_MainCaption {
            get {
                return ResourceManager.GetString("Help_MainCaption", resourceCulture);
            }
        }
        
        internal static string Help_P_LinkedBlockBid {
            get {
                return ResourceManager.GetString("Help_P_LinkedBlockBid", resourceCulture);
            }
        }
        
        internal static string Help_P_RegPowerIntraday {
            get {
                return ResourceManager.GetString("Help_P_RegPowerIntraday", resourceCulture);
            }
        }
        
        internal static string Help_P_SpotBlock {
            get {
                return ResourceManager.GetString("Help_P_SpotBlock", resourceCulture);
            }
        }
        
        internal static string Help_Planning {
            get {
                return ResourceManager.GetString("Help_Planning", resourceCulture);
            }
        }
        
        internal static string Help_Root {
            get {
                return ResourceManager.GetString("Help_Root", resourceCulture);
            }
        }
        
        internal static string Help_S_MarginalCost {
            get {
                return ResourceManager.GetString("Help_S_MarginalCost", resourceCulture);
            }
        }
        
        internal static string Help_S_Masterdata {
            get {
                return ResourceManager.GetString("Help_S_Masterdata", resourceCulture);
            }
        }
        
        internal static string Help_S_Optimization {
            get {
                return ResourceManager.GetString("Help_S_Optimization", resourceCulture);
            }
        }
        
        internal static string Help_S_PriceTemplate {
            get {
                return ResourceManager.GetString("Help_S_PriceTemplate", resourceCulture);
            }
        }
        
        internal static string Help_Settings {
            get {
                return ResourceManager.GetString("Help_Settings", resourceCulture);
            }
        }
        
        internal static string Help_VG_Planning {
            get {
                return ResourceManager.GetString("Help_VG_Planning", resourceCulture);
            }
        }
        
        internal static string Help_VG_ReqPowerIntraday {
            get {
                return ResourceManager.GetString("Help_VG_ReqPowerIntraday", resourceCulture);
            }
        }
        
        internal static string Help_VG_SpotBlock {
            get {
                return ResourceManager.GetString("Help_VG_SpotBlock", resourceCulture);
            }
        }
        
        internal static string Help_VideoGuides {
            get {
                return ResourceManager.GetString("Help_VideoGuides", resourceCulture);
            }
        }
        
        internal static string InputBox_Cancel {
            get {
                return ResourceManager.GetString("InputBox_Cancel", resourceCulture);
            }
        }
        
        internal static string InputBox_Ok {
            get {
                return ResourceManager.GetString("InputBox_Ok", resourceCulture);
            }
        }
        
        internal static string InputDialogChangeComment_Caption {
            get {
                return ResourceManager.GetString("InputDialogChangeComment_Caption", resourceCulture);
            }
        }
        
        internal static string InputDialogComment_Caption {
            get {
                return ResourceManager.GetString("InputDialogComment_Caption", resourceCulture);
            }
        }
        
        internal static string IntradayConfig_CreateReverseBids {
            get {
                return ResourceManager.GetString("IntradayConfig_CreateReverseBids", resourceCulture);
            }
        }

        internal static string IntradayConfig_MaxHours {
            get {
                return ResourceManager.GetString("IntradayConfig_MaxHours", resourceCulture);
            }
        }
        
        internal static string IntradayConfig_MaxHoursInfo {
            get {
                return ResourceManager.GetString("IntradayConfig_MaxHoursInfo", resourceCulture);
            }
        }
        
        internal static string IntradayConfig_MaxHoursInfoTitle {
            get {
                return ResourceManager.GetString("IntradayConfig_MaxHoursInfoTitle", resourceCulture);
            }
        }
        
        internal static string IntradayConfig_MaxStarts {
            get {
                return ResourceManager.GetString("IntradayConfig_MaxStarts", resourceCulture);
            }
        }
        
        internal static string IntradayConfig_MaxStartsInfo {
            get {
                return ResourceManager.GetString("IntradayConfig_MaxStartsInfo", resourceCulture);
            }
        }
        
        internal static string IntradayConfig_MaxStartsInfoTitle {
            get {
                return ResourceManager.GetString("IntradayConfig_MaxStartsInfoTitle", resourceCulture);
            }
        }
        
        internal static string IntradayConfig_MinConsHours {
            get {
                return ResourceManager.GetString("IntradayConfig_MinConsHours", resourceCulture);
            }
        }
    }
}
