namespace Brivero.Planner.Properties {
    internal partial class Resources {
        
        internal static string IntradayConfig_MinConsHoursInfo {
            get {
                return ResourceManager.GetString("IntradayConfig_MinConsHoursInfo", resourceCulture);
            }
        }
        
        internal static string IntradayConfig_MinConsHoursInfoTitle {
            get {
                return ResourceManager.GetString("IntradayConfig_MinConsHoursInfoTitle", resourceCulture);
            }
        }
        
        internal static string IntradayConfig_MSG_CaptionError {
            get {
                return ResourceManager.GetString("IntradayConfig_MSG_CaptionError", resourceCulture);
            }
        }
        
        internal static string IntradayConfig_MSG_CaptionSave {
            get {
                return ResourceManager.GetString("IntradayConfig_MSG_CaptionSave", resourceCulture);
            }
        }
        
        internal static string IntradayConfig_MSG_SaveError {
            get {
                return ResourceManager.GetString("IntradayConfig_MSG_SaveError", resourceCulture);
            }
        }
        
        internal static string IntradayConfig_MSG_SaveOk {
            get {
                return ResourceManager.GetString("IntradayConfig_MSG_SaveOk", resourceCulture);
            }
        }
        
        internal static string IntradayConfig_PowerUnit {
            get {
                return ResourceManager.GetString("IntradayConfig_PowerUnit", resourceCulture);
            }
        }
        
        internal static string IntradayConfig_Save {
            get {
                return ResourceManager.GetString("IntradayConfig_Save", resourceCulture);
            }
        }
        
        internal static string IntradayConfig_Title {
            get {
                return ResourceManager.GetString("IntradayConfig_Title", resourceCulture);
            }
        }
        
        internal static string IntradayConfig_TitlePart1 {
            get {
                return ResourceManager.GetString("IntradayConfig_TitlePart1", resourceCulture);
            }
        }
        
        internal static string IntradayConfig_TitlePart2 {
            get {
                return ResourceManager.GetString("IntradayConfig_TitlePart2", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap kommentar {
            get {
                object obj = ResourceManager.GetObject("kommentar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap link {
            get {
                object obj = ResourceManager.GetObject("link", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string LoadingDialog_CollectingData {
            get {
                return ResourceManager.GetString("LoadingDialog_CollectingData", resourceCulture);
            }
        }
        
        internal static string LoadingDialog_Updating {
            get {
                return ResourceManager.GetString("LoadingDialog_Updating", resourceCulture);
            }
        }
        
        internal static string LoadingForm_Caption {
            get {
                return ResourceManager.GetString("LoadingForm_Caption", resourceCulture);
            }
        }
        
        internal static string LoadingForm_Description {
            get {
                return ResourceManager.GetString("LoadingForm_Description", resourceCulture);
            }
        }
        
        internal static string MainControl_ComplexChart {
            get {
                return ResourceManager.GetString("MainControl_ComplexChart", resourceCulture);
            }
        }
        
        internal static string MainControl_DockPlanning {
            get {
                return ResourceManager.GetString("MainControl_DockPlanning", resourceCulture);
            }
        }
        
        internal static string MainControl_ElProduction {
            get {
                return ResourceManager.GetString("MainControl_ElProduction", resourceCulture);
            }
        }
        
        internal static string MainControl_Heat {
            get {
                return ResourceManager.GetString("MainControl_Heat", resourceCulture);
            }
        }
        
        internal static string MainControl_HeatPrice {
            get {
                return ResourceManager.GetString("MainControl_HeatPrice", resourceCulture);
            }
        }
        
        internal static string MainControl_HeatProduction {
            get {
                return ResourceManager.GetString("MainControl_HeatProduction", resourceCulture);
            }
        }
        
        internal static string MainControl_Plan {
            get {
                return ResourceManager.GetString("MainControl_Plan", resourceCulture);
            }
        }
        
        internal static string MainControl_PlanningSpotBlock {
            get {
                return ResourceManager.GetString("MainControl_PlanningSpotBlock", resourceCulture);
            }
        }
        
        internal static string MainControl_Prices {
            get {
                return ResourceManager.GetString("MainControl_Prices", resourceCulture);
            }
        }
        
        internal static string MainControl_Tank {
            get {
                return ResourceManager.GetString("MainControl_Tank", resourceCulture);
            }
        }
        
        internal static string MainControl_Totals {
            get {
                return ResourceManager.GetString("MainControl_Totals", resourceCulture);
            }
        }
        
        internal static string MainControl_Weather {
            get {
                return ResourceManager.GetString("MainControl_Weather", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_CO2Boiler {
            get {
                return ResourceManager.GetString("MarginalPrice_CO2Boiler", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_CO2TaxGas {
            get {
                return ResourceManager.GetString("MarginalPrice_CO2TaxGas", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_DefaultValues {
            get {
                return ResourceManager.GetString("MarginalPrice_DefaultValues", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_DistBoiler {
            get {
                return ResourceManager.GetString("MarginalPrice_DistBoiler", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_DistEngine {
            get {
                return ResourceManager.GetString("MarginalPrice_DistEngine", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_DistEngineTax {
            get {
                return ResourceManager.GetString("MarginalPrice_DistEngineTax", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_EEX1 {
            get {
                return ResourceManager.GetString("MarginalPrice_EEX1", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_EEXNCGGasPrice {
            get {
                return ResourceManager.GetString("MarginalPrice_EEXNCGGasPrice", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_EEXNCGSpotGas {
            get {
                return ResourceManager.GetString("MarginalPrice_EEXNCGSpotGas", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_EnergyBoiler {
            get {
                return ResourceManager.GetString("MarginalPrice_EnergyBoiler", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_EnteredGasPrice {
            get {
                return ResourceManager.GetString("MarginalPrice_EnteredGasPrice", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_ALVAVEL1 {
            get {
                return ResourceManager.GetString("MarginalPrice_ALVAVEL1", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_ALVAVELGas {
            get {
                return ResourceManager.GetString("MarginalPrice_ALVAVELGas", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_ALVAVELGasPrice {
            get {
                return ResourceManager.GetString("MarginalPrice_ALVAVELGasPrice", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_Fee1 {
            get {
                return ResourceManager.GetString("MarginalPrice_Fee1", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_FeedTariff {
            get {
                return ResourceManager.GetString("MarginalPrice_FeedTariff", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_FixedGasPrice1 {
            get {
                return ResourceManager.GetString("MarginalPrice_FixedGasPrice1", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_FuelPriceAndSupplements {
            get {
                return ResourceManager.GetString("MarginalPrice_FuelPriceAndSupplements", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_GasCorrection1 {
            get {
                return ResourceManager.GetString("MarginalPrice_GasCorrection1", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_GasMax {
            get {
                return ResourceManager.GetString("MarginalPrice_GasMax", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_GasMeasuringUnit {
            get {
                return ResourceManager.GetString("MarginalPrice_GasMeasuringUnit", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_GasNordic {
            get {
                return ResourceManager.GetString("MarginalPrice_GasNordic", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_GasPricesChartAxisY {
            get {
                return ResourceManager.GetString("MarginalPrice_GasPricesChartAxisY", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_GasPricesGridColDay {
            get {
                return ResourceManager.GetString("MarginalPrice_GasPricesGridColDay", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_GasPricesGridColExchangeRate {
            get {
                return ResourceManager.GetString("MarginalPrice_GasPricesGridColExchangeRate", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_GasPriceToUse {
            get {
                return ResourceManager.GetString("MarginalPrice_GasPriceToUse", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_HasBeenMoved {
            get {
                return ResourceManager.GetString("MarginalPrice_HasBeenMoved", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_Maintenance {
            get {
                return ResourceManager.GetString("MarginalPrice_Maintenance", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_MaintenanceOnKettle {
            get {
                return ResourceManager.GetString("MarginalPrice_MaintenanceOnKettle", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_MaintenanceOnPlant {
            get {
                return ResourceManager.GetString("MarginalPrice_MaintenanceOnPlant", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_MarginalPriceCalculation2 {
            get {
                return ResourceManager.GetString("MarginalPrice_MarginalPriceCalculation2", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_MetanMotor {
            get {
                return ResourceManager.GetString("MarginalPrice_MetanMotor", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_Misc {
            get {
                return ResourceManager.GetString("MarginalPrice_Misc", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_MSG_CaptionTaxValues {
            get {
                return ResourceManager.GetString("MarginalPrice_MSG_CaptionTaxValues", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_MSG_UseDefaultTaxValues_Line1 {
            get {
                return ResourceManager.GetString("MarginalPrice_MSG_UseDefaultTaxValues_Line1", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_MSG_UseDefaultTaxValues_Line2 {
            get {
                return ResourceManager.GetString("MarginalPrice_MSG_UseDefaultTaxValues_Line2", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_MSG_UseOwnTaxValues {
            get {
                return ResourceManager.GetString("MarginalPrice_MSG_UseOwnTaxValues", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_BRIVEROPlanning {
            get {
                return ResourceManager.GetString("MarginalPrice_BRIVEROPlanning", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_Nordpool1 {
            get {
                return ResourceManager.GetString("MarginalPrice_Nordpool1", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_NordpoolGasPrice {
            get {
                return ResourceManager.GetString("MarginalPrice_NordpoolGasPrice", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_NordpoolSpotGas {
            get {
                return ResourceManager.GetString("MarginalPrice_NordpoolSpotGas", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_NOXBoiler {
            get {
                return ResourceManager.GetString("MarginalPrice_NOXBoiler", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_NOXMotor {
            get {
                return ResourceManager.GetString("MarginalPrice_NOXMotor", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_OwnValuesSaved {
            get {
                return ResourceManager.GetString("MarginalPrice_OwnValuesSaved", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_PowerProductionGrants {
            get {
                return ResourceManager.GetString("MarginalPrice_PowerProductionGrants", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_PowerTaxGas {
            get {
                return ResourceManager.GetString("MarginalPrice_PowerTaxGas", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_QuotaPrice {
            get {
                return ResourceManager.GetString("MarginalPrice_QuotaPrice", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_SaveOwnTaxes {
            get {
                return ResourceManager.GetString("MarginalPrice_SaveOwnTaxes", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_SeeGasPrices {
            get {
                return ResourceManager.GetString("MarginalPrice_SeeGasPrices", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_SetGasPrice {
            get {
                return ResourceManager.GetString("MarginalPrice_SetGasPrice", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_StartCost1 {
            get {
                return ResourceManager.GetString("MarginalPrice_StartCost1", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_StartCost2 {
            get {
                return ResourceManager.GetString("MarginalPrice_StartCost2", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_StartCost3 {
            get {
                return ResourceManager.GetString("MarginalPrice_StartCost3", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_StartCost4 {
            get {
                return ResourceManager.GetString("MarginalPrice_StartCost4", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_Taxes {
            get {
                return ResourceManager.GetString("MarginalPrice_Taxes", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_TransmissionGas {
            get {
                return ResourceManager.GetString("MarginalPrice_TransmissionGas", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_Transport1 {
            get {
                return ResourceManager.GetString("MarginalPrice_Transport1", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_UseOwnValues {
            get {
                return ResourceManager.GetString("MarginalPrice_UseOwnValues", resourceCulture);
            }
        }
        
        internal static string MarginalPrice_ValuesSaved {
            get {
                return ResourceManager.GetString("MarginalPrice_ValuesSaved", resourceCulture);
            }
        }
        
        internal static string MarketType_AccuBalance {
            get {
                return ResourceManager.GetString("MarketType_AccuBalance", resourceCulture);
            }
        }
        
        internal static string MarketType_AvailabilityManuelReserve {
            get {
                return ResourceManager.GetString("MarketType_AvailabilityManuelReserve", resourceCulture);
            }
        }
        
        internal static string MarketType_BalanceMarket {
            get {
                return ResourceManager.GetString("MarketType_BalanceMarket", resourceCulture);
            }
        }
        
        internal static string MarketType_Block {
            get {
                return ResourceManager.GetString("MarketType_Block", resourceCulture);
            }
        }
        
        internal static string MarketType_Breakdown {
            get {
                return ResourceManager.GetString("MarketType_Breakdown", resourceCulture);
            }
        }
        
        internal static string MarketType_Comment {
            get {
                return ResourceManager.GetString("MarketType_Comment", resourceCulture);
            }
        }
        
        internal static string MarketType_EffectPlan {
            get {
                return ResourceManager.GetString("MarketType_EffectPlan", resourceCulture);
            }
        }
        
        internal static string MarketType_ExtraManuelReserve {
            get {
                return ResourceManager.GetString("MarketType_ExtraManuelReserve", resourceCulture);
            }
        }
        
        internal static string MarketType_FDRD1 {
            get {
                return ResourceManager.GetString("MarketType_FDRD1", resourceCulture);
            }
        }
        
        internal static string MarketType_FDRD2 {
            get {
                return ResourceManager.GetString("MarketType_FDRD2", resourceCulture);
            }
        }
        
        internal static string MarketType_FNRD1 {
            get {
                return ResourceManager.GetString("MarketType_FNRD1", resourceCulture);
            }
        }
        
        internal static string MarketType_FNRD2 {
            get {
                return ResourceManager.GetString("MarketType_FNRD2", resourceCulture);
            }
        }
        
        internal static string MarketType_FRRA {
            get {
                return ResourceManager.GetString("MarketType_FRRA", resourceCulture);
            }
        }
        
        internal static string MarketType_FRRAAvailability {
            get {
                return ResourceManager.GetString("MarketType_FRRAAvailability", resourceCulture);
            }
        }
        
        internal static string MarketType_GasBoilerOperation {
            get {
                return ResourceManager.GetString("MarketType_GasBoilerOperation", resourceCulture);
            }
        }
        
        internal static string MarketType_HeatProduction {
            get {
                return ResourceManager.GetString("MarketType_HeatProduction", resourceCulture);
            }
        }
        
        internal static string MarketType_Intraday15Activation {
            get {
                return ResourceManager.GetString("MarketType_Intraday15Activation", resourceCulture);
            }
        }
        
        internal static string MarketType_IntradayActivation {
            get {
                return ResourceManager.GetString("MarketType_IntradayActivation", resourceCulture);
            }
        }
        
        internal static string MarketType_IntradayActivationBEB {
            get {
                return ResourceManager.GetString("MarketType_IntradayActivationBEB", resourceCulture);
            }
        }
        
        internal static string MarketType_IntradayOffer {
            get {
                return ResourceManager.GetString("MarketType_IntradayOffer", resourceCulture);
            }
        }
        
        internal static string MarketType_IntradayOfferBEB {
            get {
                return ResourceManager.GetString("MarketType_IntradayOfferBEB", resourceCulture);
            }
        }
        
        internal static string MarketType_IntradayRecommendation {
            get {
                return ResourceManager.GetString("MarketType_IntradayRecommendation", resourceCulture);
            }
        }
        
        internal static string MarketType_IntradayTrade {
            get {
                return ResourceManager.GetString("MarketType_IntradayTrade", resourceCulture);
            }
        }
        
        internal static string MarketType_LFC {
            get {
                return ResourceManager.GetString("MarketType_LFC", resourceCulture);
            }
        }
        
        internal static string MarketType_ManuelReserve {
            get {
                return ResourceManager.GetString("MarketType_ManuelReserve", resourceCulture);
            }
        }
        
        internal static string MarketType_ManuelReserveActivation {
            get {
                return ResourceManager.GetString("MarketType_ManuelReserveActivation", resourceCulture);
            }
        }
        
        internal static string MarketType_MRLActivation {
            get {
                return ResourceManager.GetString("MarketType_MRLActivation", resourceCulture);
            }
        }
        
        internal static string MarketType_MRLAvailability {
            get {
                return ResourceManager.GetString("MarketType_MRLAvailability", resourceCulture);
            }
        }
        
        internal static string MarketType_MRLBid {
            get {
                return ResourceManager.GetString("MarketType_MRLBid", resourceCulture);
            }
        }
        
        internal static string MarketType_PrimaryReserve {
            get {
                return ResourceManager.GetString("MarketType_PrimaryReserve", resourceCulture);
            }
        }
        
        internal static string MarketType_Spot {
            get {
                return ResourceManager.GetString("MarketType_Spot", resourceCulture);
            }
        }
        
        internal static string MarketType_SRLActivation {
            get {
                return ResourceManager.GetString("MarketType_SRLActivation", resourceCulture);
            }
        }
        
        internal static string MarketType_SRLAvailability {
            get {
                return ResourceManager.GetString("MarketType_SRLAvailability", resourceCulture);
            }
        }
        
        internal static string MarketType_SRLBid {
            get {
                return ResourceManager.GetString("MarketType_SRLBid", resourceCulture);
            }
        }
        
        internal static string MarketType_ThreeTierTariff {
            get {
                return ResourceManager.GetString("MarketType_ThreeTierTariff", resourceCulture);
            }
        }
        
        internal static string MarketType_TimeBid {
            get {
                return ResourceManager.GetString("MarketType_TimeBid", resourceCulture);
            }
        }
        
        internal static string MedaDataDialog_Plant {
            get {
                return ResourceManager.GetString("MedaDataDialog_Plant", resourceCulture);
            }
        }
        
        internal static string MetaDataDialog_Cancel {
            get {
                return ResourceManager.GetString("MetaDataDialog_Cancel", resourceCulture);
            }
        }
        
        internal static string MetaDataDialog_Close {
            get {
                return ResourceManager.GetString("MetaDataDialog_Close", resourceCulture);
            }
        }
        
        internal static string MetaDataDialog_MarginalPriceCalc {
            get {
                return ResourceManager.GetString("MetaDataDialog_MarginalPriceCalc", resourceCulture);
            }
        }
        
        internal static string MetaDataDialog_MasterData {
            get {
                return ResourceManager.GetString("MetaDataDialog_MasterData", resourceCulture);
            }
        }
        
        internal static string MetaDataDialog_MSG_CaptionSave {
            get {
                return ResourceManager.GetString("MetaDataDialog_MSG_CaptionSave", resourceCulture);
            }
        }
        
        internal static string MetaDataDialog_MSG_CaptionSaveDBError {
            get {
                return ResourceManager.GetString("MetaDataDialog_MSG_CaptionSaveDBError", resourceCulture);
            }
        }
        
        internal static string MetaDataDialog_MSG_SaveDB {
            get {
                return ResourceManager.GetString("MetaDataDialog_MSG_SaveDB", resourceCulture);
            }
        }
        
        internal static string MetaDataDialog_MSG_SaveDBError {
            get {
                return ResourceManager.GetString("MetaDataDialog_MSG_SaveDBError", resourceCulture);
            }
        }
        
        internal static string MetaDataDialog_Plant {
            get {
                return ResourceManager.GetString("MetaDataDialog_Plant", resourceCulture);
            }
        }
        
        internal static string MetaDataDialog_Reports {
            get {
                return ResourceManager.GetString("MetaDataDialog_Reports", resourceCulture);
            }
        }
        
        internal static string MetaDataDialog_Save {
            get {
                return ResourceManager.GetString("MetaDataDialog_Save", resourceCulture);
            }
        }
        
        internal static string MetaDataDialog_SettingsForOptimize {
            get {
                return ResourceManager.GetString("MetaDataDialog_SettingsForOptimize", resourceCulture);
            }
        }
        
        internal static string MetaDataDialog_Title {
            get {
                return ResourceManager.GetString("MetaDataDialog_Title", resourceCulture);
            }
        }
        
        internal static string ModeSelector_ChoosePlannerMode {
            get {
                return ResourceManager.GetString("ModeSelector_ChoosePlannerMode", resourceCulture);
            }
        }
        
        internal static string ModeSelector_ChoosePlant {
            get {
                return ResourceManager.GetString("ModeSelector_ChoosePlant", resourceCulture);
            }
        }
        
        internal static string ModeSelector_Hello {
            get {
                return ResourceManager.GetString("ModeSelector_Hello", resourceCulture);
            }
        }
        
        internal static string ModeSelector_HowToStart {
            get {
                return ResourceManager.GetString("ModeSelector_HowToStart", resourceCulture);
            }
        }
        
        internal static string ModeSelector_StartAsAdministrator {
            get {
                return ResourceManager.GetString("ModeSelector_StartAsAdministrator", resourceCulture);
            }
        }
        
        internal static string ModeSelector_StartAsBalanceOnly {
            get {
                return ResourceManager.GetString("ModeSelector_StartAsBalanceOnly", resourceCulture);
            }
        }
        
        internal static string ModeSelector_StartAsALVAVELUser {
            get {
                return ResourceManager.GetString("ModeSelector_StartAsALVAVELUser", resourceCulture);
            }
        }
        
        internal static string ModeSelector_StartAsNormalUser {
            get {
                return ResourceManager.GetString("ModeSelector_StartAsNormalUser", resourceCulture);
            }
        }
        
        internal static string ModeSelector_StartAsProductionController {
            get {
                return ResourceManager.GetString("ModeSelector_StartAsProductionController", resourceCulture);
            }
        }
        
        internal static string MSG_ErrorContactOperator {
            get {
                return ResourceManager.GetString("MSG_ErrorContactOperator", resourceCulture);
            }
        }
        
        internal static string MSG_MailForGasNominationSended {
            get {
                return ResourceManager.GetString("MSG_MailForGasNominationSended", resourceCulture);
            }
        }
        
        internal static string MSG_MailForGasNominationSendedFor {
            get {
                return ResourceManager.GetString("MSG_MailForGasNominationSendedFor", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap neasenergy_logo_16x16 {
            get {
                object obj = ResourceManager.GetObject("neasenergy_logo_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string NoConnectionException_Default {
            get {
                return ResourceManager.GetString("NoConnectionException_Default", resourceCulture);
            }
        }
        
        internal static string OnlineData_btnClose {
            get {
                return ResourceManager.GetString("OnlineData_btnClose", resourceCulture);
            }
        }
        
        internal static string OnlineData_btnUpdate {
            get {
                return ResourceManager.GetString("OnlineData_btnUpdate", resourceCulture);
            }
        }
        
        internal static string OnlineData_Caption {
            get {
                return ResourceManager.GetString("OnlineData_Caption", resourceCulture);
            }
        }
        
        internal static string OnlineData_ColPlantId {
            get {
                return ResourceManager.GetString("OnlineData_ColPlantId", resourceCulture);
            }
        }
        
        internal static string OnlineData_ColTime {
            get {
                return ResourceManager.GetString("OnlineData_ColTime", resourceCulture);
            }
        }
        
        internal static string OnlineData_HeatProdValue {
            get {
                return ResourceManager.GetString("OnlineData_HeatProdValue", resourceCulture);
            }
        }
        
        internal static string OnlineData_TankValue {
            get {
                return ResourceManager.GetString("OnlineData_TankValue", resourceCulture);
            }
        }
        
        internal static string OpenPlant_ChoosePlant {
            get {
                return ResourceManager.GetString("OpenPlant_ChoosePlant", resourceCulture);
            }
        }
        
        internal static string OptimizeDialog_AddReg {
            get {
                return ResourceManager.GetString("OptimizeDialog_AddReg", resourceCulture);
            }
        }
        
        internal static string OptimizeDialog_CoverHeat {
            get {
                return ResourceManager.GetString("OptimizeDialog_CoverHeat", resourceCulture);
            }
        }
        
        internal static string OptimizeDialog_CreateDependantRegBid {
            get {
                return ResourceManager.GetString("OptimizeDialog_CreateDependantRegBid", resourceCulture);
            }
        }
        
        internal static string OptimizeDialog_CreateDepRegBidBeforeSave {
            get {
                return ResourceManager.GetString("OptimizeDialog_CreateDepRegBidBeforeSave", resourceCulture);
            }
        }
        
        internal static string OptimizeDialog_CreatePlan {
            get {
                return ResourceManager.GetString("OptimizeDialog_CreatePlan", resourceCulture);
            }
        }
        
        internal static string OptimizeDialog_Error_RegCreation {
            get {
                return ResourceManager.GetString("OptimizeDialog_Error_RegCreation", resourceCulture);
            }
        }
        
        internal static string OptimizeDialog_ForceElBoiler {
            get {
                return ResourceManager.GetString("OptimizeDialog_ForceElBoiler", resourceCulture);
            }
        }
        
        internal static string OptimizeDialog_KeepSpotBlock {
            get {
                return ResourceManager.GetString("OptimizeDialog_KeepSpotBlock", resourceCulture);
            }
        }
        
        internal static string OptimizeDialog_MSG_DeadlineForDaysPast {
            get {
                return ResourceManager.GetString("OptimizeDialog_MSG_DeadlineForDaysPast", resourceCulture);
            }
        }
        
        internal static string OptimizeDialog_OptimizeForRevenue {
            get {
                return ResourceManager.GetString("OptimizeDialog_OptimizeForRevenue", resourceCulture);
            }
        }
        
        internal static string OptimizeDialog_OptimizeStatus {
            get {
                return ResourceManager.GetString("OptimizeDialog_OptimizeStatus", resourceCulture);
            }
        }
        
        internal static string OptimizeDialog_PrioritizePri {
            get {
                return ResourceManager.GetString("OptimizeDialog_PrioritizePri", resourceCulture);
            }
        }
        
        internal static string OptimizeDialog_Strategy {
            get {
                return ResourceManager.GetString("OptimizeDialog_Strategy", resourceCulture);
            }
        }
        
        internal static string OptimizeDialog_Title {
            get {
                return ResourceManager.GetString("OptimizeDialog_Title", resourceCulture);
            }
        }
        
        internal static string OptimizeSettingsEditor_AssumeKettleUnprofitable {
            get {
                return ResourceManager.GetString("OptimizeSettingsEditor_AssumeKettleUnprofitable", resourceCulture);
            }
        }
        
        internal static string OptimizeSettingsEditor_checkSplitHourMarket {
            get {
                return ResourceManager.GetString("OptimizeSettingsEditor_checkSplitHourMarket", resourceCulture);
            }
        }
        
        internal static string OptimizeSettingsEditor_Cost {
            get {
                return ResourceManager.GetString("OptimizeSettingsEditor_Cost", resourceCulture);
            }
        }
        
        internal static string OptimizeSettingsEditor_General {
            get {
                return ResourceManager.GetString("OptimizeSettingsEditor_General", resourceCulture);
            }
        }
        
        internal static string OptimizeSettingsEditor_KettleAccumulatesInTank {
            get {
                return ResourceManager.GetString("OptimizeSettingsEditor_KettleAccumulatesInTank", resourceCulture);
            }
        }
        
        internal static string OptimizeSettingsEditor_KettleEffect {
            get {
                return ResourceManager.GetString("OptimizeSettingsEditor_KettleEffect", resourceCulture);
            }
        }
        
        internal static string OptimizeSettingsEditor_KettleProduktion {
            get {
                return ResourceManager.GetString("OptimizeSettingsEditor_KettleProduktion", resourceCulture);
            }
        }
        
        internal static string OptimizeSettingsEditor_KettleSettings {
            get {
                return ResourceManager.GetString("OptimizeSettingsEditor_KettleSettings", resourceCulture);
            }
        }
        
        internal static string OptimizeSettingsEditor_KettleStartsAtAccLevel {
            get {
                return ResourceManager.GetString("OptimizeSettingsEditor_KettleStartsAtAccLevel", resourceCulture);
            }
        }
        
        internal static string OptimizeSettingsEditor_KettleStopsAtAccLevel {
            get {
                return ResourceManager.GetString("OptimizeSettingsEditor_KettleStopsAtAccLevel", resourceCulture);
            }
        }
        
        internal static string OptimizeSettingsEditor_Optimize {
            get {
                return ResourceManager.GetString("OptimizeSettingsEditor_Optimize", resourceCulture);
            }
        }
        
        internal static string OptimizeSettingsEditor_PerStart {
            get {
                return ResourceManager.GetString("OptimizeSettingsEditor_PerStart", resourceCulture);
            }
        }
        
        internal static string OptimizeSettingsEditor_SplitBlocks {
            get {
                return ResourceManager.GetString("OptimizeSettingsEditor_SplitBlocks", resourceCulture);
            }
        }
        
        internal static string PBAS_CurGJHeat {
            get {
                return ResourceManager.GetString("PBAS_CurGJHeat", resourceCulture);
            }
        }
        
        internal static string PBAS_CurM3 {
            get {
                return ResourceManager.GetString("PBAS_CurM3", resourceCulture);
            }
        }
        
        internal static string PBAS_CurMWHHeat {
            get {
                return ResourceManager.GetString("PBAS_CurMWHHeat", resourceCulture);
            }
        }
        
        internal static string PBAS_CurMWHPower {
            get {
                return ResourceManager.GetString("PBAS_CurMWHPower", resourceCulture);
            }
        }
        
        internal static string PBAS_CurT {
            get {
                return ResourceManager.GetString("PBAS_CurT", resourceCulture);
            }
        }
    }
}
