namespace Brivero.Planner.Properties {
    using System;
    
    
    internal partial class Resources {
        
        internal static string SchedulerControl_FNRD2DownToolTip {
            get {
                return ResourceManager.GetString("SchedulerControl_FNRD2DownToolTip", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_FNRD2Up {
            get {
                return ResourceManager.GetString("SchedulerControl_FNRD2Up", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_FNRD2UpToolTip {
            get {
                return ResourceManager.GetString("SchedulerControl_FNRD2UpToolTip", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_FNRDown {
            get {
                return ResourceManager.GetString("SchedulerControl_FNRDown", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_FNRUp {
            get {
                return ResourceManager.GetString("SchedulerControl_FNRUp", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_From {
            get {
                return ResourceManager.GetString("SchedulerControl_From", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_FRRAvailDown {
            get {
                return ResourceManager.GetString("SchedulerControl_FRRAvailDown", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_FRRAvailUp {
            get {
                return ResourceManager.GetString("SchedulerControl_FRRAvailUp", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_HeatBid {
            get {
                return ResourceManager.GetString("SchedulerControl_HeatBid", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_HidePowerUnit {
            get {
                return ResourceManager.GetString("SchedulerControl_HidePowerUnit", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_IDBEBDown {
            get {
                return ResourceManager.GetString("SchedulerControl_IDBEBDown", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_IDBEBUp {
            get {
                return ResourceManager.GetString("SchedulerControl_IDBEBUp", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_IgnoreValidation {
            get {
                return ResourceManager.GetString("SchedulerControl_IgnoreValidation", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_InputBox_EnterHeat {
            get {
                return ResourceManager.GetString("SchedulerControl_InputBox_EnterHeat", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_InputBox_EnterHeatCaption {
            get {
                return ResourceManager.GetString("SchedulerControl_InputBox_EnterHeatCaption", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_IntradayDown {
            get {
                return ResourceManager.GetString("SchedulerControl_IntradayDown", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_IntradayUp {
            get {
                return ResourceManager.GetString("SchedulerControl_IntradayUp", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_LblLinkActive {
            get {
                return ResourceManager.GetString("SchedulerControl_LblLinkActive", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_LinkShow {
            get {
                return ResourceManager.GetString("SchedulerControl_LinkShow", resourceCulture);
            }
        }
        
        internal static string Schedulercontrol_ManRegDown {
            get {
                return ResourceManager.GetString("Schedulercontrol_ManRegDown", resourceCulture);
            }
        }
        
        internal static string Schedulercontrol_ManRegDownToolTip {
            get {
                return ResourceManager.GetString("Schedulercontrol_ManRegDownToolTip", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_ManRegUp {
            get {
                return ResourceManager.GetString("SchedulerControl_ManRegUp", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_ManRegUpToolTip {
            get {
                return ResourceManager.GetString("SchedulerControl_ManRegUpToolTip", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_ManReserve {
            get {
                return ResourceManager.GetString("SchedulerControl_ManReserve", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_ManReserveToolTip {
            get {
                return ResourceManager.GetString("SchedulerControl_ManReserveToolTip", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_MarginalPriceColon {
            get {
                return ResourceManager.GetString("SchedulerControl_MarginalPriceColon", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_MergeBids {
            get {
                return ResourceManager.GetString("SchedulerControl_MergeBids", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_NewPlanBlocks {
            get {
                return ResourceManager.GetString("SchedulerControl_NewPlanBlocks", resourceCulture);
            }
        }
        
        internal static string Schedulercontrol_PlanBlockToolTip {
            get {
                return ResourceManager.GetString("Schedulercontrol_PlanBlockToolTip", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_PriRegDown {
            get {
                return ResourceManager.GetString("SchedulerControl_PriRegDown", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_PriRegDownToolTip {
            get {
                return ResourceManager.GetString("SchedulerControl_PriRegDownToolTip", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_PriRegUp {
            get {
                return ResourceManager.GetString("SchedulerControl_PriRegUp", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_PriRegUpToolTip {
            get {
                return ResourceManager.GetString("SchedulerControl_PriRegUpToolTip", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_ProductionUnits {
            get {
                return ResourceManager.GetString("SchedulerControl_ProductionUnits", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_ShowAllUnits {
            get {
                return ResourceManager.GetString("SchedulerControl_ShowAllUnits", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_ShowEkstra {
            get {
                return ResourceManager.GetString("SchedulerControl_ShowEkstra", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_ShowOnlyConsumption {
            get {
                return ResourceManager.GetString("SchedulerControl_ShowOnlyConsumption", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_ShowOnlyProduction {
            get {
                return ResourceManager.GetString("SchedulerControl_ShowOnlyProduction", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_ShowRejectedBids {
            get {
                return ResourceManager.GetString("SchedulerControl_ShowRejectedBids", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_SKVVDTStandAlone {
            get {
                return ResourceManager.GetString("SchedulerControl_SKVVDTStandAlone", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_SpotBid {
            get {
                return ResourceManager.GetString("SchedulerControl_SpotBid", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_SpotPriceColon {
            get {
                return ResourceManager.GetString("SchedulerControl_SpotPriceColon", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_SpotPricePrognosisColon {
            get {
                return ResourceManager.GetString("SchedulerControl_SpotPricePrognosisColon", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_SpotProd {
            get {
                return ResourceManager.GetString("SchedulerControl_SpotProd", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_SpotProdToolTip {
            get {
                return ResourceManager.GetString("SchedulerControl_SpotProdToolTip", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_SpotQuater {
            get {
                return ResourceManager.GetString("SchedulerControl_SpotQuater", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_State {
            get {
                return ResourceManager.GetString("SchedulerControl_State", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_StorMarket {
            get {
                return ResourceManager.GetString("SchedulerControl_StorMarket", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_Time {
            get {
                return ResourceManager.GetString("SchedulerControl_Time", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_TimeBud {
            get {
                return ResourceManager.GetString("SchedulerControl_TimeBud", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_To {
            get {
                return ResourceManager.GetString("SchedulerControl_To", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_UnitStartTime {
            get {
                return ResourceManager.GetString("SchedulerControl_UnitStartTime", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_Valuta {
            get {
                return ResourceManager.GetString("SchedulerControl_Valuta", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_WithoutValidation {
            get {
                return ResourceManager.GetString("SchedulerControl_WithoutValidation", resourceCulture);
            }
        }
        
        internal static string SchedulerControll3_Difference {
            get {
                return ResourceManager.GetString("SchedulerControll3_Difference", resourceCulture);
            }
        }
        
        internal static string SchedulerControll3_Marginalpris {
            get {
                return ResourceManager.GetString("SchedulerControll3_Marginalpris", resourceCulture);
            }
        }
        
        internal static string SchedulerControll3_Spotpris {
            get {
                return ResourceManager.GetString("SchedulerControll3_Spotpris", resourceCulture);
            }
        }
        
        internal static string SelectInterval {
            get {
                return ResourceManager.GetString("SelectInterval", resourceCulture);
            }
        }
        
        internal static string ServerExceptionSeeErrorLog {
            get {
                return ResourceManager.GetString("ServerExceptionSeeErrorLog", resourceCulture);
            }
        }
        
        internal static string SolarDashBoard_Caption {
            get {
                return ResourceManager.GetString("SolarDashBoard_Caption", resourceCulture);
            }
        }
        
        internal static string SolarInfoControl_Actual {
            get {
                return ResourceManager.GetString("SolarInfoControl_Actual", resourceCulture);
            }
        }
        
        internal static string SolarInfoControl_Day {
            get {
                return ResourceManager.GetString("SolarInfoControl_Day", resourceCulture);
            }
        }
        
        internal static string SolarInfoControl_Expected {
            get {
                return ResourceManager.GetString("SolarInfoControl_Expected", resourceCulture);
            }
        }
        
        internal static string SolarInfoControl_Hour {
            get {
                return ResourceManager.GetString("SolarInfoControl_Hour", resourceCulture);
            }
        }
        
        internal static string SolarInfoControl_Measured {
            get {
                return ResourceManager.GetString("SolarInfoControl_Measured", resourceCulture);
            }
        }
        
        internal static string SolarInfoControl_Production {
            get {
                return ResourceManager.GetString("SolarInfoControl_Production", resourceCulture);
            }
        }
        
        internal static string SolarInfoControl_Prognosis {
            get {
                return ResourceManager.GetString("SolarInfoControl_Prognosis", resourceCulture);
            }
        }
        
        internal static string SolarInfoControl_Radiation {
            get {
                return ResourceManager.GetString("SolarInfoControl_Radiation", resourceCulture);
            }
        }
        
        internal static string SplashScreen_Cancel {
            get {
                return ResourceManager.GetString("SplashScreen_Cancel", resourceCulture);
            }
        }
        
        internal static string SplashScreen_DPWarning {
            get {
                return ResourceManager.GetString("SplashScreen_DPWarning", resourceCulture);
            }
        }
        
        internal static string SplashScreen_Environment_Item1 {
            get {
                return ResourceManager.GetString("SplashScreen_Environment_Item1", resourceCulture);
            }
        }
        
        internal static string SplashScreen_Environment_Item2 {
            get {
                return ResourceManager.GetString("SplashScreen_Environment_Item2", resourceCulture);
            }
        }
        
        internal static string SplashScreen_Lang {
            get {
                return ResourceManager.GetString("SplashScreen_Lang", resourceCulture);
            }
        }
        
        internal static string SplashScreen_LoggingIn {
            get {
                return ResourceManager.GetString("SplashScreen_LoggingIn", resourceCulture);
            }
        }
        
        internal static string SplashScreen_LoginFailed {
            get {
                return ResourceManager.GetString("SplashScreen_LoginFailed", resourceCulture);
            }
        }
        
        internal static string SplashScreen_LoginFailed2 {
            get {
                return ResourceManager.GetString("SplashScreen_LoginFailed2", resourceCulture);
            }
        }
        
        internal static string SplashScreen_LoginOKRetrievingPlantData {
            get {
                return ResourceManager.GetString("SplashScreen_LoginOKRetrievingPlantData", resourceCulture);
            }
        }
        
        internal static string SplashScreen_LoginOKRetrievingPricePrognosis {
            get {
                return ResourceManager.GetString("SplashScreen_LoginOKRetrievingPricePrognosis", resourceCulture);
            }
        }
        
        internal static string SplashScreen_LoginOKRetrievingUserData {
            get {
                return ResourceManager.GetString("SplashScreen_LoginOKRetrievingUserData", resourceCulture);
            }
        }
        
        internal static string SplashScreen_LoginOKStartingProgram {
            get {
                return ResourceManager.GetString("SplashScreen_LoginOKStartingProgram", resourceCulture);
            }
        }
        
        internal static string SplashScreen_Ok {
            get {
                return ResourceManager.GetString("SplashScreen_Ok", resourceCulture);
            }
        }
        
        internal static string SplashScreen_Passwort {
            get {
                return ResourceManager.GetString("SplashScreen_Passwort", resourceCulture);
            }
        }
        
        internal static string SplashScreen_Server {
            get {
                return ResourceManager.GetString("SplashScreen_Server", resourceCulture);
            }
        }
        
        internal static string SplashScreen_Titel {
            get {
                return ResourceManager.GetString("SplashScreen_Titel", resourceCulture);
            }
        }
        
        internal static string SplashScreen_User {
            get {
                return ResourceManager.GetString("SplashScreen_User", resourceCulture);
            }
        }
        
        internal static string SRLDialog_ConfirmDelete {
            get {
                return ResourceManager.GetString("SRLDialog_ConfirmDelete", resourceCulture);
            }
        }
        
        internal static string SRLDialog_ConfirmSave {
            get {
                return ResourceManager.GetString("SRLDialog_ConfirmSave", resourceCulture);
            }
        }
        
        internal static string SRLDialog_DeadlineForEditingPassed {
            get {
                return ResourceManager.GetString("SRLDialog_DeadlineForEditingPassed", resourceCulture);
            }
        }
        
        internal static string SRLDialog_ErrorDeleteFailed {
            get {
                return ResourceManager.GetString("SRLDialog_ErrorDeleteFailed", resourceCulture);
            }
        }
        
        internal static string SRLDialog_ErrorNoBaseload {
            get {
                return ResourceManager.GetString("SRLDialog_ErrorNoBaseload", resourceCulture);
            }
        }
        
        internal static string SRLDialog_ErrorNoSpotCoverage {
            get {
                return ResourceManager.GetString("SRLDialog_ErrorNoSpotCoverage", resourceCulture);
            }
        }
        
        internal static string SRLDialog_ErrorSRLSpotMwsEqual {
            get {
                return ResourceManager.GetString("SRLDialog_ErrorSRLSpotMwsEqual", resourceCulture);
            }
        }
        
        internal static string SRLDialog_ErrorSRLSpotMwsNeeded {
            get {
                return ResourceManager.GetString("SRLDialog_ErrorSRLSpotMwsNeeded", resourceCulture);
            }
        }
        
        internal static string SRLDialog_SaveSrlDown {
            get {
                return ResourceManager.GetString("SRLDialog_SaveSrlDown", resourceCulture);
            }
        }
        
        internal static string SRLDialog_SaveSrlUp {
            get {
                return ResourceManager.GetString("SRLDialog_SaveSrlUp", resourceCulture);
            }
        }
        
        internal static string SRLDialog_Saving {
            get {
                return ResourceManager.GetString("SRLDialog_Saving", resourceCulture);
            }
        }
        
        internal static string SrlHelpPopup_SrlHelpPopup_text {
            get {
                return ResourceManager.GetString("SrlHelpPopup_SrlHelpPopup_text", resourceCulture);
            }
        }
        
        internal static string SrlHelpPopup_SrlHelpPopup_text_noworkingprice {
            get {
                return ResourceManager.GetString("SrlHelpPopup_SrlHelpPopup_text_noworkingprice", resourceCulture);
            }
        }
        
        internal static string String {
            get {
                return ResourceManager.GetString("String", resourceCulture);
            }
        }
        
        internal static string String2 {
            get {
                return ResourceManager.GetString("String2", resourceCulture);
            }
        }
        
        internal static string Tank_LowerLimit {
            get {
                return ResourceManager.GetString("Tank_LowerLimit", resourceCulture);
            }
        }
        
        internal static string Tank_UpperLimit {
            get {
                return ResourceManager.GetString("Tank_UpperLimit", resourceCulture);
            }
        }
        
        internal static string TankChart_AsumedHeatProductionFromEngines {
            get {
                return ResourceManager.GetString("TankChart_AsumedHeatProductionFromEngines", resourceCulture);
            }
        }
        
        internal static string TankChart_AsumedHeatProductionFromGas {
            get {
                return ResourceManager.GetString("TankChart_AsumedHeatProductionFromGas", resourceCulture);
            }
        }
        
        internal static string TankChart_ErrorNegativeValue {
            get {
                return ResourceManager.GetString("TankChart_ErrorNegativeValue", resourceCulture);
            }
        }
        
        internal static string TankChart_EstimatedHeatConsumation {
            get {
                return ResourceManager.GetString("TankChart_EstimatedHeatConsumation", resourceCulture);
            }
        }
        
        internal static string TankChart_EstimatedKettleProduction {
            get {
                return ResourceManager.GetString("TankChart_EstimatedKettleProduction", resourceCulture);
            }
        }
        
        internal static string TankChart_ExpectedHeatConsumption {
            get {
                return ResourceManager.GetString("TankChart_ExpectedHeatConsumption", resourceCulture);
            }
        }
        
        internal static string TankChart_ExpectedHeatProduction {
            get {
                return ResourceManager.GetString("TankChart_ExpectedHeatProduction", resourceCulture);
            }
        }
        
        internal static string TankChart_ExpectedProduction {
            get {
                return ResourceManager.GetString("TankChart_ExpectedProduction", resourceCulture);
            }
        }
        
        internal static string TankChart_ExpectedSolarRadiation {
            get {
                return ResourceManager.GetString("TankChart_ExpectedSolarRadiation", resourceCulture);
            }
        }
        
        internal static string TankChart_HeatFromOtherSources {
            get {
                return ResourceManager.GetString("TankChart_HeatFromOtherSources", resourceCulture);
            }
        }
        
        internal static string TankChart_HeatingContributionsFromOtherSources {
            get {
                return ResourceManager.GetString("TankChart_HeatingContributionsFromOtherSources", resourceCulture);
            }
        }
        
        internal static string TankChart_HeatProduction {
            get {
                return ResourceManager.GetString("TankChart_HeatProduction", resourceCulture);
            }
        }
        
        internal static string TankChart_HeatProductionFromEngines {
            get {
                return ResourceManager.GetString("TankChart_HeatProductionFromEngines", resourceCulture);
            }
        }
        
        internal static string TankChart_HeatProductionFromEnginesAndTurbines {
            get {
                return ResourceManager.GetString("TankChart_HeatProductionFromEnginesAndTurbines", resourceCulture);
            }
        }
        
        internal static string TankChart_HeatProductionFromTurbines {
            get {
                return ResourceManager.GetString("TankChart_HeatProductionFromTurbines", resourceCulture);
            }
        }
        
        internal static string TankChart_HeatProductionOtherSources {
            get {
                return ResourceManager.GetString("TankChart_HeatProductionOtherSources", resourceCulture);
            }
        }
        
        internal static string TankChart_HeatProduktionFromGas {
            get {
                return ResourceManager.GetString("TankChart_HeatProduktionFromGas", resourceCulture);
            }
        }
        
        internal static string TankChart_HeatUsage {
            get {
                return ResourceManager.GetString("TankChart_HeatUsage", resourceCulture);
            }
        }
        
        internal static string TankChart_Hour {
            get {
                return ResourceManager.GetString("TankChart_Hour", resourceCulture);
            }
        }
        
        internal static string TankChart_IncludeHeatFromSun {
            get {
                return ResourceManager.GetString("TankChart_IncludeHeatFromSun", resourceCulture);
            }
        }
        
        internal static string TankChart_MeasuredProduction {
            get {
                return ResourceManager.GetString("TankChart_MeasuredProduction", resourceCulture);
            }
        }
        
        internal static string TankChart_Plan {
            get {
                return ResourceManager.GetString("TankChart_Plan", resourceCulture);
            }
        }
        
        internal static string TankChart_PossibleHeatProductionFromEngines {
            get {
                return ResourceManager.GetString("TankChart_PossibleHeatProductionFromEngines", resourceCulture);
            }
        }
        
        internal static string TankChart_PotentialHeatProductionFromEnginesAndTurbines {
            get {
                return ResourceManager.GetString("TankChart_PotentialHeatProductionFromEnginesAndTurbines", resourceCulture);
            }
        }
        
        internal static string TankChart_PotentialHeatProductionFromTurbines {
            get {
                return ResourceManager.GetString("TankChart_PotentialHeatProductionFromTurbines", resourceCulture);
            }
        }
        
        internal static string TankChart_Prognosis {
            get {
                return ResourceManager.GetString("TankChart_Prognosis", resourceCulture);
            }
        }
        
        internal static string TankChart_ShowAccumulationTank {
            get {
                return ResourceManager.GetString("TankChart_ShowAccumulationTank", resourceCulture);
            }
        }
        
        internal static string TankChart_ShowBoilerProduction {
            get {
                return ResourceManager.GetString("TankChart_ShowBoilerProduction", resourceCulture);
            }
        }
        
        internal static string TankChart_ShowHeatForecast {
            get {
                return ResourceManager.GetString("TankChart_ShowHeatForecast", resourceCulture);
            }
        }
        
        internal static string TankChart_ShowProduction {
            get {
                return ResourceManager.GetString("TankChart_ShowProduction", resourceCulture);
            }
        }
        
        internal static string TankChart_ShowSpotPriceAndForecast {
            get {
                return ResourceManager.GetString("TankChart_ShowSpotPriceAndForecast", resourceCulture);
            }
        }
        
        internal static string TankChart_SpotPrice {
            get {
                return ResourceManager.GetString("TankChart_SpotPrice", resourceCulture);
            }
        }
        
        internal static string TankChart_SunPanelProduction {
            get {
                return ResourceManager.GetString("TankChart_SunPanelProduction", resourceCulture);
            }
        }
        
        internal static string TankChart_TankMaxExpected {
            get {
                return ResourceManager.GetString("TankChart_TankMaxExpected", resourceCulture);
            }
        }
        
        internal static string TankChart_TankMeasurement {
            get {
                return ResourceManager.GetString("TankChart_TankMeasurement", resourceCulture);
            }
        }
        
        internal static string TankChart_TankMinExpected {
            get {
                return ResourceManager.GetString("TankChart_TankMinExpected", resourceCulture);
            }
        }
        
        internal static string TankChart_TimeOfDay {
            get {
                return ResourceManager.GetString("TankChart_TimeOfDay", resourceCulture);
            }
        }
        
        internal static string UnitAutoPlanSelector_BlockBidPricePrognosisMargin {
            get {
                return ResourceManager.GetString("UnitAutoPlanSelector_BlockBidPricePrognosisMargin", resourceCulture);
            }
        }
        
        internal static string UnitAutoPlanSelector_IncludeAvailabilityBid {
            get {
                return ResourceManager.GetString("UnitAutoPlanSelector_IncludeAvailabilityBid", resourceCulture);
            }
        }
        
        internal static string UnitAutoPlanSelector_IncludeBlock {
            get {
                return ResourceManager.GetString("UnitAutoPlanSelector_IncludeBlock", resourceCulture);
            }
        }
        
        internal static string UnitAutoPlanSelector_IncludeFNRD1Down {
            get {
                return ResourceManager.GetString("UnitAutoPlanSelector_IncludeFNRD1Down", resourceCulture);
            }
        }
        
        internal static string UnitAutoPlanSelector_IncludeFNRD1Up {
            get {
                return ResourceManager.GetString("UnitAutoPlanSelector_IncludeFNRD1Up", resourceCulture);
            }
        }
        
        internal static string UnitAutoPlanSelector_IncludeIntradayDown {
            get {
                return ResourceManager.GetString("UnitAutoPlanSelector_IncludeIntradayDown", resourceCulture);
            }
        }
        
        internal static string UnitAutoPlanSelector_IncludeIntradayUp {
            get {
                return ResourceManager.GetString("UnitAutoPlanSelector_IncludeIntradayUp", resourceCulture);
            }
        }
        
        internal static string UnitAutoPlanSelector_IncludeManRegDown {
            get {
                return ResourceManager.GetString("UnitAutoPlanSelector_IncludeManRegDown", resourceCulture);
            }
        }
        
        internal static string UnitAutoPlanSelector_IncludeManRegUp {
            get {
                return ResourceManager.GetString("UnitAutoPlanSelector_IncludeManRegUp", resourceCulture);
            }
        }
        
        internal static string UnitAutoPlanSelector_IncludePriRegBidDown {
            get {
                return ResourceManager.GetString("UnitAutoPlanSelector_IncludePriRegBidDown", resourceCulture);
            }
        }
        
        internal static string UnitAutoPlanSelector_IncludePriRegBidUp {
            get {
                return ResourceManager.GetString("UnitAutoPlanSelector_IncludePriRegBidUp", resourceCulture);
            }
        }
        
        internal static string UnitAutoPlanSelector_IncludeSpot {
            get {
                return ResourceManager.GetString("UnitAutoPlanSelector_IncludeSpot", resourceCulture);
            }
        }
        
        internal static string UnitAutoPlanSelector_MaxNumberOfStarts {
            get {
                return ResourceManager.GetString("UnitAutoPlanSelector_MaxNumberOfStarts", resourceCulture);
            }
        }
        
        internal static string UnitAutoPlanSelector_MinRestTime {
            get {
                return ResourceManager.GetString("UnitAutoPlanSelector_MinRestTime", resourceCulture);
            }
        }
        
        internal static string UnitAutoPlanSelector_MinRuntime {
            get {
                return ResourceManager.GetString("UnitAutoPlanSelector_MinRuntime", resourceCulture);
            }
        }
        
        internal static string UnitAutoPlanSelector_PowerUnit {
            get {
                return ResourceManager.GetString("UnitAutoPlanSelector_PowerUnit", resourceCulture);
            }
        }
        
        internal static string UnitAutoPlanSelector_StartCostPerRun {
            get {
                return ResourceManager.GetString("UnitAutoPlanSelector_StartCostPerRun", resourceCulture);
            }
        }
        
        internal static string UnitEditor_AllowPrimary {
            get {
                return ResourceManager.GetString("UnitEditor_AllowPrimary", resourceCulture);
            }
        }
        
        internal static string UnitEditor_Cleaning {
            get {
                return ResourceManager.GetString("UnitEditor_Cleaning", resourceCulture);
            }
        }
        
        internal static string UnitEditor_CreateAvb {
            get {
                return ResourceManager.GetString("UnitEditor_CreateAvb", resourceCulture);
            }
        }
        
        internal static string UnitEditor_CreateManualRegulationBid {
            get {
                return ResourceManager.GetString("UnitEditor_CreateManualRegulationBid", resourceCulture);
            }
        }
        
        internal static string UnitEditor_CreatePrimaryRegulationBid {
            get {
                return ResourceManager.GetString("UnitEditor_CreatePrimaryRegulationBid", resourceCulture);
            }
        }
        
        internal static string UnitEditor_FixedMarginalPrice {
            get {
                return ResourceManager.GetString("UnitEditor_FixedMarginalPrice", resourceCulture);
            }
        }
        
        internal static string UnitEditor_FixedPrice {
            get {
                return ResourceManager.GetString("UnitEditor_FixedPrice", resourceCulture);
            }
        }
        
        internal static string UnitEditor_General {
            get {
                return ResourceManager.GetString("UnitEditor_General", resourceCulture);
            }
        }
        
        internal static string UnitEditor_HeatToTank {
            get {
                return ResourceManager.GetString("UnitEditor_HeatToTank", resourceCulture);
            }
        }
        
        internal static string UnitEditor_Id {
            get {
                return ResourceManager.GetString("UnitEditor_Id", resourceCulture);
            }
        }
        
        internal static string UnitEditor_MarginalPrice {
            get {
                return ResourceManager.GetString("UnitEditor_MarginalPrice", resourceCulture);
            }
        }
        
        internal static string UnitEditor_MarginalPriceSettings {
            get {
                return ResourceManager.GetString("UnitEditor_MarginalPriceSettings", resourceCulture);
            }
        }
        
        internal static string UnitEditor_MarginalPriceToUse {
            get {
                return ResourceManager.GetString("UnitEditor_MarginalPriceToUse", resourceCulture);
            }
        }
        
        internal static string UnitEditor_MarginCalc {
            get {
                return ResourceManager.GetString("UnitEditor_MarginCalc", resourceCulture);
            }
        }
        
        internal static string UnitEditor_MarginALVAVEL {
            get {
                return ResourceManager.GetString("UnitEditor_MarginALVAVEL", resourceCulture);
            }
        }
        
        internal static string UnitEditor_MarginPBAS {
            get {
                return ResourceManager.GetString("UnitEditor_MarginPBAS", resourceCulture);
            }
        }
        
        internal static string UnitEditor_MarginSet {
            get {
                return ResourceManager.GetString("UnitEditor_MarginSet", resourceCulture);
            }
        }
        
        internal static string UnitEditor_MarginStatic {
            get {
                return ResourceManager.GetString("UnitEditor_MarginStatic", resourceCulture);
            }
        }
        
        internal static string UnitEditor_Miscellaneous {
            get {
                return ResourceManager.GetString("UnitEditor_Miscellaneous", resourceCulture);
            }
        }
        
        internal static string UnitEditor_Name {
            get {
                return ResourceManager.GetString("UnitEditor_Name", resourceCulture);
            }
        }
        
        internal static string UnitEditor_OperatingModes {
            get {
                return ResourceManager.GetString("UnitEditor_OperatingModes", resourceCulture);
            }
        }
        
        internal static string UnitEditor_OperatingModesAdd {
            get {
                return ResourceManager.GetString("UnitEditor_OperatingModesAdd", resourceCulture);
            }
        }
        
        internal static string UnitEditor_OperatingModesDelete {
            get {
                return ResourceManager.GetString("UnitEditor_OperatingModesDelete", resourceCulture);
            }
        }
        
        internal static string UnitEditor_OptimizationSettings {
            get {
                return ResourceManager.GetString("UnitEditor_OptimizationSettings", resourceCulture);
            }
        }
        
        internal static string UnitEditor_PowerCCEfficiency {
            get {
                return ResourceManager.GetString("UnitEditor_PowerCCEfficiency", resourceCulture);
            }
        }
        
        internal static string UnitEditor_PowerEfficiency {
            get {
                return ResourceManager.GetString("UnitEditor_PowerEfficiency", resourceCulture);
            }
        }
        
        internal static string UnitEditor_PriorityPrimary {
            get {
                return ResourceManager.GetString("UnitEditor_PriorityPrimary", resourceCulture);
            }
        }
        
        internal static string UnitEditor_ProfitSpotUp {
            get {
                return ResourceManager.GetString("UnitEditor_ProfitSpotUp", resourceCulture);
            }
        }
        
        internal static string UnitEditor_SuggestBlock {
            get {
                return ResourceManager.GetString("UnitEditor_SuggestBlock", resourceCulture);
            }
        }
        
        internal static string UnitEditor_SuggestSpot {
            get {
                return ResourceManager.GetString("UnitEditor_SuggestSpot", resourceCulture);
            }
        }
        
        internal static string UnitEditor_TariffType {
            get {
                return ResourceManager.GetString("UnitEditor_TariffType", resourceCulture);
            }
        }
        
        internal static string UnitEditor_ThreeTierTariff {
            get {
                return ResourceManager.GetString("UnitEditor_ThreeTierTariff", resourceCulture);
            }
        }
    }
}
