namespace Brivero.Planner.Properties {
    internal partial class Resources {
        
        internal static string PlantTree_AwaitOptimize {
            get {
                return ResourceManager.GetString("PlantTree_AwaitOptimize", resourceCulture);
            }
        }
        
        internal static string PlantTree_AwaitSave {
            get {
                return ResourceManager.GetString("PlantTree_AwaitSave", resourceCulture);
            }
        }
        
        internal static string PlantTree_Working {
            get {
                return ResourceManager.GetString("PlantTree_Working", resourceCulture);
            }
        }
        
        internal static string PortfolioGasNomination_AvgTemp {
            get {
                return ResourceManager.GetString("PortfolioGasNomination_AvgTemp", resourceCulture);
            }
        }
        
        internal static string PortfolioGasNomination_AxisX_MarkerNow {
            get {
                return ResourceManager.GetString("PortfolioGasNomination_AxisX_MarkerNow", resourceCulture);
            }
        }
        
        internal static string PortfolioGasNomination_btnExcelExport {
            get {
                return ResourceManager.GetString("PortfolioGasNomination_btnExcelExport", resourceCulture);
            }
        }
        
        internal static string PortfolioGasNomination_btnGasNominationSettings {
            get {
                return ResourceManager.GetString("PortfolioGasNomination_btnGasNominationSettings", resourceCulture);
            }
        }
        
        internal static string PortfolioGasNomination_btnRefresh {
            get {
                return ResourceManager.GetString("PortfolioGasNomination_btnRefresh", resourceCulture);
            }
        }
        
        internal static string PortfolioGasNomination_btnSave {
            get {
                return ResourceManager.GetString("PortfolioGasNomination_btnSave", resourceCulture);
            }
        }
        
        internal static string PortfolioGasNomination_Caption {
            get {
                return ResourceManager.GetString("PortfolioGasNomination_Caption", resourceCulture);
            }
        }
        
        internal static string PortfolioGasNomination_Engine {
            get {
                return ResourceManager.GetString("PortfolioGasNomination_Engine", resourceCulture);
            }
        }
        
        internal static string PortfolioGasNomination_GridColDay {
            get {
                return ResourceManager.GetString("PortfolioGasNomination_GridColDay", resourceCulture);
            }
        }
        
        internal static string PortfolioGasNomination_GridColEstimated {
            get {
                return ResourceManager.GetString("PortfolioGasNomination_GridColEstimated", resourceCulture);
            }
        }
        
        internal static string PortfolioGasNomination_GridColLastNomination {
            get {
                return ResourceManager.GetString("PortfolioGasNomination_GridColLastNomination", resourceCulture);
            }
        }
        
        internal static string PortfolioGasNomination_GridColMeasured {
            get {
                return ResourceManager.GetString("PortfolioGasNomination_GridColMeasured", resourceCulture);
            }
        }
        
        internal static string PortfolioGasNomination_GridColMeasuredOrNominated {
            get {
                return ResourceManager.GetString("PortfolioGasNomination_GridColMeasuredOrNominated", resourceCulture);
            }
        }
        
        internal static string PortfolioGasNomination_GridColNominated {
            get {
                return ResourceManager.GetString("PortfolioGasNomination_GridColNominated", resourceCulture);
            }
        }
        
        internal static string PortfolioGasNomination_GridColTime {
            get {
                return ResourceManager.GetString("PortfolioGasNomination_GridColTime", resourceCulture);
            }
        }
        
        internal static string PortfolioGasNomination_GridColTotal {
            get {
                return ResourceManager.GetString("PortfolioGasNomination_GridColTotal", resourceCulture);
            }
        }
        
        internal static string PortfolioGasNomination_GridDataCaption {
            get {
                return ResourceManager.GetString("PortfolioGasNomination_GridDataCaption", resourceCulture);
            }
        }
        
        internal static string PortfolioGasNomination_GridTabDataCaption {
            get {
                return ResourceManager.GetString("PortfolioGasNomination_GridTabDataCaption", resourceCulture);
            }
        }
        
        internal static string PortfolioGasNomination_GridTabPivotCaption {
            get {
                return ResourceManager.GetString("PortfolioGasNomination_GridTabPivotCaption", resourceCulture);
            }
        }
        
        internal static string PortfolioGasNomination_HeatSource {
            get {
                return ResourceManager.GetString("PortfolioGasNomination_HeatSource", resourceCulture);
            }
        }
        
        internal static string PortfolioGasNomination_MSG_ErrorGasNominationSaved {
            get {
                return ResourceManager.GetString("PortfolioGasNomination_MSG_ErrorGasNominationSaved", resourceCulture);
            }
        }
        
        internal static string PortfolioGasNomination_MSG_ErrorLoadData {
            get {
                return ResourceManager.GetString("PortfolioGasNomination_MSG_ErrorLoadData", resourceCulture);
            }
        }
        
        internal static string PortfolioGasNomination_MSG_GasNominationSaved {
            get {
                return ResourceManager.GetString("PortfolioGasNomination_MSG_GasNominationSaved", resourceCulture);
            }
        }
        
        internal static string PortfolioGasNomination_MSG_GetGasNomination {
            get {
                return ResourceManager.GetString("PortfolioGasNomination_MSG_GetGasNomination", resourceCulture);
            }
        }
        
        internal static string PortfolioGasNomination_ProgressCaption {
            get {
                return ResourceManager.GetString("PortfolioGasNomination_ProgressCaption", resourceCulture);
            }
        }
        
        internal static string PriceDataCache_NCGGasSpotFor {
            get {
                return ResourceManager.GetString("PriceDataCache_NCGGasSpotFor", resourceCulture);
            }
        }
        
        internal static string PriceDataCache_NordpoolGasSpotFor {
            get {
                return ResourceManager.GetString("PriceDataCache_NordpoolGasSpotFor", resourceCulture);
            }
        }
        
        internal static string PriceDataCache_TTFGasSpotfor {
            get {
                return ResourceManager.GetString("PriceDataCache_TTFGasSpotfor", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap pricetemp_direct_flyttet_hero {
            get {
                object obj = ResourceManager.GetObject("pricetemp_direct_flyttet_hero", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap reload {
            get {
                object obj = ResourceManager.GetObject("reload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Reports_BalanceAreaNotSupported {
            get {
                return ResourceManager.GetString("Reports_BalanceAreaNotSupported", resourceCulture);
            }
        }
        
        internal static string Reports_Consumption {
            get {
                return ResourceManager.GetString("Reports_Consumption", resourceCulture);
            }
        }
        
        internal static string Reports_Day {
            get {
                return ResourceManager.GetString("Reports_Day", resourceCulture);
            }
        }
        
        internal static string Reports_DayFrom {
            get {
                return ResourceManager.GetString("Reports_DayFrom", resourceCulture);
            }
        }
        
        internal static string Reports_DayReport {
            get {
                return ResourceManager.GetString("Reports_DayReport", resourceCulture);
            }
        }
        
        internal static string Reports_DayTo {
            get {
                return ResourceManager.GetString("Reports_DayTo", resourceCulture);
            }
        }
        
        internal static string Reports_Execute {
            get {
                return ResourceManager.GetString("Reports_Execute", resourceCulture);
            }
        }
        
        internal static string Reports_ExportFile {
            get {
                return ResourceManager.GetString("Reports_ExportFile", resourceCulture);
            }
        }
        
        internal static string Reports_FileMenu {
            get {
                return ResourceManager.GetString("Reports_FileMenu", resourceCulture);
            }
        }
        
        internal static string Reports_MonthReport {
            get {
                return ResourceManager.GetString("Reports_MonthReport", resourceCulture);
            }
        }
        
        internal static string Reports_Move {
            get {
                return ResourceManager.GetString("Reports_Move", resourceCulture);
            }
        }
        
        internal static string Reports_MultiplePages {
            get {
                return ResourceManager.GetString("Reports_MultiplePages", resourceCulture);
            }
        }
        
        internal static string Reports_PageSetup {
            get {
                return ResourceManager.GetString("Reports_PageSetup", resourceCulture);
            }
        }
        
        internal static string Reports_PageSetupHint {
            get {
                return ResourceManager.GetString("Reports_PageSetupHint", resourceCulture);
            }
        }
        
        internal static string Reports_PrintDialog {
            get {
                return ResourceManager.GetString("Reports_PrintDialog", resourceCulture);
            }
        }
        
        internal static string Reports_PrintDialogHint {
            get {
                return ResourceManager.GetString("Reports_PrintDialogHint", resourceCulture);
            }
        }
        
        internal static string Reports_PrintDirect {
            get {
                return ResourceManager.GetString("Reports_PrintDirect", resourceCulture);
            }
        }
        
        internal static string Reports_PrintDirectHint {
            get {
                return ResourceManager.GetString("Reports_PrintDirectHint", resourceCulture);
            }
        }
        
        internal static string Reports_Production {
            get {
                return ResourceManager.GetString("Reports_Production", resourceCulture);
            }
        }
        
        internal static string Reports_Save {
            get {
                return ResourceManager.GetString("Reports_Save", resourceCulture);
            }
        }
        
        internal static string Reports_Scale {
            get {
                return ResourceManager.GetString("Reports_Scale", resourceCulture);
            }
        }
        
        internal static string Reports_ScaleHint {
            get {
                return ResourceManager.GetString("Reports_ScaleHint", resourceCulture);
            }
        }
        
        internal static string Reports_Search {
            get {
                return ResourceManager.GetString("Reports_Search", resourceCulture);
            }
        }
        
        internal static string Reports_SendFile {
            get {
                return ResourceManager.GetString("Reports_SendFile", resourceCulture);
            }
        }
        
        internal static string Reports_ShowFirstPage {
            get {
                return ResourceManager.GetString("Reports_ShowFirstPage", resourceCulture);
            }
        }
        
        internal static string Reports_ShowLastPage {
            get {
                return ResourceManager.GetString("Reports_ShowLastPage", resourceCulture);
            }
        }
        
        internal static string Reports_ShowNextPage {
            get {
                return ResourceManager.GetString("Reports_ShowNextPage", resourceCulture);
            }
        }
        
        internal static string Reports_ShowPrevPage {
            get {
                return ResourceManager.GetString("Reports_ShowPrevPage", resourceCulture);
            }
        }
        
        internal static string Reports_Success {
            get {
                return ResourceManager.GetString("Reports_Success", resourceCulture);
            }
        }
        
        internal static string Reports_Type {
            get {
                return ResourceManager.GetString("Reports_Type", resourceCulture);
            }
        }
        
        internal static string Reports_TypeNormal {
            get {
                return ResourceManager.GetString("Reports_TypeNormal", resourceCulture);
            }
        }
        
        internal static string Reports_TypePortfolio {
            get {
                return ResourceManager.GetString("Reports_TypePortfolio", resourceCulture);
            }
        }
        
        internal static string Reports_ValidateFields_DatesToFromInvalid {
            get {
                return ResourceManager.GetString("Reports_ValidateFields_DatesToFromInvalid", resourceCulture);
            }
        }
        
        internal static string Reports_ValidateFields_EmailRequired {
            get {
                return ResourceManager.GetString("Reports_ValidateFields_EmailRequired", resourceCulture);
            }
        }
        
        internal static string Reports_WeekReport {
            get {
                return ResourceManager.GetString("Reports_WeekReport", resourceCulture);
            }
        }
        
        internal static string Reports_ZoomIn {
            get {
                return ResourceManager.GetString("Reports_ZoomIn", resourceCulture);
            }
        }
        
        internal static string Reports_ZoomInHint {
            get {
                return ResourceManager.GetString("Reports_ZoomInHint", resourceCulture);
            }
        }
        
        internal static string Reports_ZoomOut {
            get {
                return ResourceManager.GetString("Reports_ZoomOut", resourceCulture);
            }
        }
        
        internal static string Reports_ZoomOutHint {
            get {
                return ResourceManager.GetString("Reports_ZoomOutHint", resourceCulture);
            }
        }
        
        internal static string RGDialogBase_Cancel {
            get {
                return ResourceManager.GetString("RGDialogBase_Cancel", resourceCulture);
            }
        }
        
        internal static string RGDialogBase_NoValueSelect {
            get {
                return ResourceManager.GetString("RGDialogBase_NoValueSelect", resourceCulture);
            }
        }
        
        internal static string RGDialogBase_OK {
            get {
                return ResourceManager.GetString("RGDialogBase_OK", resourceCulture);
            }
        }
        
        internal static string RGDialogSelectHourBidPrice_Caption {
            get {
                return ResourceManager.GetString("RGDialogSelectHourBidPrice_Caption", resourceCulture);
            }
        }
        
        internal static string RGDialogSelectHourBidPrice_Label {
            get {
                return ResourceManager.GetString("RGDialogSelectHourBidPrice_Label", resourceCulture);
            }
        }
        
        internal static string RGDialogSelectOperatingMode_Caption {
            get {
                return ResourceManager.GetString("RGDialogSelectOperatingMode_Caption", resourceCulture);
            }
        }
        
        internal static string RGDialogSelectOperatingMode_Label {
            get {
                return ResourceManager.GetString("RGDialogSelectOperatingMode_Label", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap s_de {
            get {
                object obj = ResourceManager.GetObject("s_de", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s_dk {
            get {
                object obj = ResourceManager.GetObject("s_dk", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s_gb {
            get {
                object obj = ResourceManager.GetObject("s_gb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string SaveDialog_AccuBalance {
            get {
                return ResourceManager.GetString("SaveDialog_AccuBalance", resourceCulture);
            }
        }
        
        internal static string SaveDialog_AlwaysSyncMarginalPrice {
            get {
                return ResourceManager.GetString("SaveDialog_AlwaysSyncMarginalPrice", resourceCulture);
            }
        }
        
        internal static string SaveDialog_Bid {
            get {
                return ResourceManager.GetString("SaveDialog_Bid", resourceCulture);
            }
        }
        
        internal static string SaveDialog_Changes {
            get {
                return ResourceManager.GetString("SaveDialog_Changes", resourceCulture);
            }
        }
        
        internal static string SaveDialog_Close {
            get {
                return ResourceManager.GetString("SaveDialog_Close", resourceCulture);
            }
        }
        
        internal static string SaveDialog_Comments {
            get {
                return ResourceManager.GetString("SaveDialog_Comments", resourceCulture);
            }
        }
        
        internal static string SaveDialog_Day {
            get {
                return ResourceManager.GetString("SaveDialog_Day", resourceCulture);
            }
        }
        
        internal static string SaveDialog_DeleteSpot {
            get {
                return ResourceManager.GetString("SaveDialog_DeleteSpot", resourceCulture);
            }
        }
        
        internal static string SaveDialog_Dirty {
            get {
                return ResourceManager.GetString("SaveDialog_Dirty", resourceCulture);
            }
        }
        
        internal static string SaveDialog_EffDirty {
            get {
                return ResourceManager.GetString("SaveDialog_EffDirty", resourceCulture);
            }
        }
        
        internal static string SaveDialog_HeatProd {
            get {
                return ResourceManager.GetString("SaveDialog_HeatProd", resourceCulture);
            }
        }
        
        internal static string SaveDialog_Maintenance {
            get {
                return ResourceManager.GetString("SaveDialog_Maintenance", resourceCulture);
            }
        }
        
        internal static string SaveDialog_MarginalPriceMisMatch {
            get {
                return ResourceManager.GetString("SaveDialog_MarginalPriceMisMatch", resourceCulture);
            }
        }
        
        internal static string SaveDialog_MarginalPriceMisMatch2 {
            get {
                return ResourceManager.GetString("SaveDialog_MarginalPriceMisMatch2", resourceCulture);
            }
        }
        
        internal static string SaveDialog_NoChanges {
            get {
                return ResourceManager.GetString("SaveDialog_NoChanges", resourceCulture);
            }
        }
        
        internal static string SaveDialog_SafeEff {
            get {
                return ResourceManager.GetString("SaveDialog_SafeEff", resourceCulture);
            }
        }
        
        internal static string SaveDialog_Save {
            get {
                return ResourceManager.GetString("SaveDialog_Save", resourceCulture);
            }
        }
        
        internal static string SaveDialog_SaveChanges {
            get {
                return ResourceManager.GetString("SaveDialog_SaveChanges", resourceCulture);
            }
        }
        
        internal static string SaveDialog_SaveToolTip {
            get {
                return ResourceManager.GetString("SaveDialog_SaveToolTip", resourceCulture);
            }
        }
        
        internal static string SaveDialog_Status {
            get {
                return ResourceManager.GetString("SaveDialog_Status", resourceCulture);
            }
        }
        
        internal static string SaveDialog_SyncMarginalPrice {
            get {
                return ResourceManager.GetString("SaveDialog_SyncMarginalPrice", resourceCulture);
            }
        }
        
        internal static string SaveDialog_UseValidation {
            get {
                return ResourceManager.GetString("SaveDialog_UseValidation", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_ActPrice {
            get {
                return ResourceManager.GetString("SchedulerControl_ActPrice", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_AddAccubalance {
            get {
                return ResourceManager.GetString("SchedulerControl_AddAccubalance", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_AdjustDT {
            get {
                return ResourceManager.GetString("SchedulerControl_AdjustDT", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_Automatics {
            get {
                return ResourceManager.GetString("SchedulerControl_Automatics", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_AutomaticsLbl {
            get {
                return ResourceManager.GetString("SchedulerControl_AutomaticsLbl", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_AvgSpotPrice {
            get {
                return ResourceManager.GetString("SchedulerControl_AvgSpotPrice", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_BalanceDown {
            get {
                return ResourceManager.GetString("SchedulerControl_BalanceDown", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_BalanceUp {
            get {
                return ResourceManager.GetString("SchedulerControl_BalanceUp", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_BidFilter {
            get {
                return ResourceManager.GetString("SchedulerControl_BidFilter", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_BidPrice {
            get {
                return ResourceManager.GetString("SchedulerControl_BidPrice", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_BlockBid {
            get {
                return ResourceManager.GetString("SchedulerControl_BlockBid", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_BlockBidMustBe3Hours {
            get {
                return ResourceManager.GetString("SchedulerControl_BlockBidMustBe3Hours", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_BlockBidToolTip {
            get {
                return ResourceManager.GetString("SchedulerControl_BlockBidToolTip", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_BreakDown {
            get {
                return ResourceManager.GetString("SchedulerControl_BreakDown", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CalcBlockBidPrice {
            get {
                return ResourceManager.GetString("SchedulerControl_CalcBlockBidPrice", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CalcBlockBidPriceNow {
            get {
                return ResourceManager.GetString("SchedulerControl_CalcBlockBidPriceNow", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CalcEffectPlan {
            get {
                return ResourceManager.GetString("SchedulerControl_CalcEffectPlan", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CalcEffectPlanNow {
            get {
                return ResourceManager.GetString("SchedulerControl_CalcEffectPlanNow", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CannotDeleteLockedElements {
            get {
                return ResourceManager.GetString("SchedulerControl_CannotDeleteLockedElements", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CannotDeleteParentElement {
            get {
                return ResourceManager.GetString("SchedulerControl_CannotDeleteParentElement", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_Comment {
            get {
                return ResourceManager.GetString("SchedulerControl_Comment", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_ConfirmEmptyBalanceMarket {
            get {
                return ResourceManager.GetString("SchedulerControl_ConfirmEmptyBalanceMarket", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_ConsumationUnits {
            get {
                return ResourceManager.GetString("SchedulerControl_ConsumationUnits", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateActivationBEBDown {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateActivationBEBDown", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateActivationBEBUp {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateActivationBEBUp", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateActivationDown {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateActivationDown", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateActivationUp {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateActivationUp", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateAvb {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateAvb", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateBalanceDown {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateBalanceDown", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateBalanceUp {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateBalanceUp", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateBlock {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateBlock", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateBlockDah15MResolution {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateBlockDah15MResolution", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateBreakdown {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateBreakdown", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateComment {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateComment", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreatedBy {
            get {
                return ResourceManager.GetString("SchedulerControl_CreatedBy", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateDependancy {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateDependancy", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateFDRD1UpParenthesis {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateFDRD1UpParenthesis", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateFDRD2UpParenthesis {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateFDRD2UpParenthesis", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateFNRD1Down {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateFNRD1Down", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateFNRD1Up {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateFNRD1Up", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateFNRD2Down {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateFNRD2Down", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateFNRD2Up {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateFNRD2Up", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateFRRAvailDownParenthesis {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateFRRAvailDownParenthesis", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateFRRAvailUpParenthesis {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateFRRAvailUpParenthesis", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateFRRDownParenthesis {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateFRRDownParenthesis", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateFRRUpParenthesis {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateFRRUpParenthesis", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateHeat {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateHeat", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateHourBid {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateHourBid", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateIntradayDown {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateIntradayDown", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateIntradayUp {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateIntradayUp", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateManRegDown {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateManRegDown", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateManRegUp {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateManRegUp", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateMRLBidDown {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateMRLBidDown", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateMRLBidUp {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateMRLBidUp", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateNewBlocks {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateNewBlocks", resourceCulture);
            }
        }
        
        internal static string Schedulercontrol_CreateNewToolTip {
            get {
                return ResourceManager.GetString("Schedulercontrol_CreateNewToolTip", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreatePriceDependentDah15 {
            get {
                return ResourceManager.GetString("SchedulerControl_CreatePriceDependentDah15", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreatePriceDependentDah30 {
            get {
                return ResourceManager.GetString("SchedulerControl_CreatePriceDependentDah30", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreatePrimaryDown {
            get {
                return ResourceManager.GetString("SchedulerControl_CreatePrimaryDown", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreatePrimaryUp {
            get {
                return ResourceManager.GetString("SchedulerControl_CreatePrimaryUp", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateRegActviationDown {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateRegActviationDown", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateRegActviationUp {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateRegActviationUp", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateSpot {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateSpot", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateSpotQuater {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateSpotQuater", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateSRLBidDown {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateSRLBidDown", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateSRLBidUp {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateSRLBidUp", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_CreateStor {
            get {
                return ResourceManager.GetString("SchedulerControl_CreateStor", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_DeadlineForCreationBy {
            get {
                return ResourceManager.GetString("SchedulerControl_DeadlineForCreationBy", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_DeadlinePassed {
            get {
                return ResourceManager.GetString("SchedulerControl_DeadlinePassed", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_DeadlinePassedBlockLocked {
            get {
                return ResourceManager.GetString("SchedulerControl_DeadlinePassedBlockLocked", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_DeleteDepandantElementsFirst {
            get {
                return ResourceManager.GetString("SchedulerControl_DeleteDepandantElementsFirst", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_DeletePlanblock {
            get {
                return ResourceManager.GetString("SchedulerControl_DeletePlanblock", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_DependantElements {
            get {
                return ResourceManager.GetString("SchedulerControl_DependantElements", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_Direction {
            get {
                return ResourceManager.GetString("SchedulerControl_Direction", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_Ekstra {
            get {
                return ResourceManager.GetString("SchedulerControl_Ekstra", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_Filter {
            get {
                return ResourceManager.GetString("SchedulerControl_Filter", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_FilterIntraday {
            get {
                return ResourceManager.GetString("SchedulerControl_FilterIntraday", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_FilterPriFNR {
            get {
                return ResourceManager.GetString("SchedulerControl_FilterPriFNR", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_FilterProd {
            get {
                return ResourceManager.GetString("SchedulerControl_FilterProd", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_FilterReg {
            get {
                return ResourceManager.GetString("SchedulerControl_FilterReg", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_FNRD1Down {
            get {
                return ResourceManager.GetString("SchedulerControl_FNRD1Down", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_FNRD1DownToolTip {
            get {
                return ResourceManager.GetString("SchedulerControl_FNRD1DownToolTip", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_FNRD1Up {
            get {
                return ResourceManager.GetString("SchedulerControl_FNRD1Up", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_FNRD1UpToolTip {
            get {
                return ResourceManager.GetString("SchedulerControl_FNRD1UpToolTip", resourceCulture);
            }
        }
        
        internal static string SchedulerControl_FNRD2Down {
            get {
                return ResourceManager.GetString("SchedulerControl_FNRD2Down", resourceCulture);
            }
        }
    }
}
