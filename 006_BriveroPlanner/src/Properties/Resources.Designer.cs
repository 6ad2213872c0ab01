#pragma warning disable 1591

namespace Brivero.Planner.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal partial class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Brivero.Planner.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap _lock {
            get {
                object obj = ResourceManager.GetObject("_lock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap accepted {
            get {
                object obj = ResourceManager.GetObject("accepted", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string AllAround_No {
            get {
                return ResourceManager.GetString("AllAround_No", resourceCulture);
            }
        }
        
        internal static string AllAround_Yes {
            get {
                return ResourceManager.GetString("AllAround_Yes", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap b_de {
            get {
                object obj = ResourceManager.GetObject("b_de", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap b_dk {
            get {
                object obj = ResourceManager.GetObject("b_dk", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap b_gb {
            get {
                object obj = ResourceManager.GetObject("b_gb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string BidPatternEditor_Clear {
            get {
                return ResourceManager.GetString("BidPatternEditor_Clear", resourceCulture);
            }
        }
        
        internal static string BidPatternEditor_Create {
            get {
                return ResourceManager.GetString("BidPatternEditor_Create", resourceCulture);
            }
        }
        
        internal static string BidPatternEditor_Direction {
            get {
                return ResourceManager.GetString("BidPatternEditor_Direction", resourceCulture);
            }
        }
        
        internal static string BidPatternEditor_Down {
            get {
                return ResourceManager.GetString("BidPatternEditor_Down", resourceCulture);
            }
        }
        
        internal static string BidPatternEditor_Level {
            get {
                return ResourceManager.GetString("BidPatternEditor_Level", resourceCulture);
            }
        }
        
        internal static string BidPatternEditor_Market {
            get {
                return ResourceManager.GetString("BidPatternEditor_Market", resourceCulture);
            }
        }
        
        internal static string BidPatternEditor_MSG_CaptionAdvanceBidPattern {
            get {
                return ResourceManager.GetString("BidPatternEditor_MSG_CaptionAdvanceBidPattern", resourceCulture);
            }
        }
        
        internal static string BidPatternEditor_MSG_CaptionWarning {
            get {
                return ResourceManager.GetString("BidPatternEditor_MSG_CaptionWarning", resourceCulture);
            }
        }
        
        internal static string BidPatternEditor_MSG_FixPrice {
            get {
                return ResourceManager.GetString("BidPatternEditor_MSG_FixPrice", resourceCulture);
            }
        }
        
        internal static string BidPatternEditor_MSG_Invalid {
            get {
                return ResourceManager.GetString("BidPatternEditor_MSG_Invalid", resourceCulture);
            }
        }
        
        internal static string BidPatternEditor_MSG_PriceRelativeToMarginalPrice {
            get {
                return ResourceManager.GetString("BidPatternEditor_MSG_PriceRelativeToMarginalPrice", resourceCulture);
            }
        }
        
        internal static string BidPatternEditor_MSG_PriceRelativeToSpotPrice {
            get {
                return ResourceManager.GetString("BidPatternEditor_MSG_PriceRelativeToSpotPrice", resourceCulture);
            }
        }
        
        internal static string BidPatternEditor_OBS1 {
            get {
                return ResourceManager.GetString("BidPatternEditor_OBS1", resourceCulture);
            }
        }
        
        internal static string BidPatternEditor_OBS2 {
            get {
                return ResourceManager.GetString("BidPatternEditor_OBS2", resourceCulture);
            }
        }
        
        internal static string BidPatternEditor_Type {
            get {
                return ResourceManager.GetString("BidPatternEditor_Type", resourceCulture);
            }
        }
        
        internal static string BidPatternEditor_Unit {
            get {
                return ResourceManager.GetString("BidPatternEditor_Unit", resourceCulture);
            }
        }
        
        internal static string BidPatternEditor_Up {
            get {
                return ResourceManager.GetString("BidPatternEditor_Up", resourceCulture);
            }
        }
        
        internal static string BidPatternEidtor_CreateOBS {
            get {
                return ResourceManager.GetString("BidPatternEidtor_CreateOBS", resourceCulture);
            }
        }
        
        internal static string BidPatternEidtor_MSG_BpError_WrongLevel {
            get {
                return ResourceManager.GetString("BidPatternEidtor_MSG_BpError_WrongLevel", resourceCulture);
            }
        }
        
        internal static string BidPatternEidtor_MSG_BpError_WrongLevel_text {
            get {
                return ResourceManager.GetString("BidPatternEidtor_MSG_BpError_WrongLevel_text", resourceCulture);
            }
        }
        
        internal static string BidPatternEidtor_Type_Item1 {
            get {
                return ResourceManager.GetString("BidPatternEidtor_Type_Item1", resourceCulture);
            }
        }
        
        internal static string BidPatternEidtor_Type_Item2 {
            get {
                return ResourceManager.GetString("BidPatternEidtor_Type_Item2", resourceCulture);
            }
        }
        
        internal static string BidPatternEidtor_Type_Item3 {
            get {
                return ResourceManager.GetString("BidPatternEidtor_Type_Item3", resourceCulture);
            }
        }
        
        internal static string BlockType_Akkubalance {
            get {
                return ResourceManager.GetString("BlockType_Akkubalance", resourceCulture);
            }
        }
        
        internal static string BlockType_Akkubalance_Long {
            get {
                return ResourceManager.GetString("BlockType_Akkubalance_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_AvbBid {
            get {
                return ResourceManager.GetString("BlockType_AvbBid", resourceCulture);
            }
        }
        
        internal static string BlockType_AvbBid_Long {
            get {
                return ResourceManager.GetString("BlockType_AvbBid_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_BalanceMarket {
            get {
                return ResourceManager.GetString("BlockType_BalanceMarket", resourceCulture);
            }
        }
        
        internal static string BlockType_BalanceMarket_Long {
            get {
                return ResourceManager.GetString("BlockType_BalanceMarket_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_BlockBid {
            get {
                return ResourceManager.GetString("BlockType_BlockBid", resourceCulture);
            }
        }
        
        internal static string BlockType_BlockBid_Long {
            get {
                return ResourceManager.GetString("BlockType_BlockBid_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_BlockDah15MResolution {
            get {
                return ResourceManager.GetString("BlockType_BlockDah15MResolution", resourceCulture);
            }
        }
        
        internal static string BlockType_BlockDah15MResolution_Long {
            get {
                return ResourceManager.GetString("BlockType_BlockDah15MResolution_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_Breakdown {
            get {
                return ResourceManager.GetString("BlockType_Breakdown", resourceCulture);
            }
        }
        
        internal static string BlockType_Breakdown_Line2 {
            get {
                return ResourceManager.GetString("BlockType_Breakdown_Line2", resourceCulture);
            }
        }
        
        internal static string BlockType_Breakdown_Long {
            get {
                return ResourceManager.GetString("BlockType_Breakdown_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_Comment {
            get {
                return ResourceManager.GetString("BlockType_Comment", resourceCulture);
            }
        }
        
        internal static string BlockType_Comment_Long {
            get {
                return ResourceManager.GetString("BlockType_Comment_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_FNRD1 {
            get {
                return ResourceManager.GetString("BlockType_FNRD1", resourceCulture);
            }
        }
        
        internal static string BlockType_FNRD1Down {
            get {
                return ResourceManager.GetString("BlockType_FNRD1Down", resourceCulture);
            }
        }
        
        internal static string BlockType_FNRD1Down_Long {
            get {
                return ResourceManager.GetString("BlockType_FNRD1Down_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_FNRD1Up {
            get {
                return ResourceManager.GetString("BlockType_FNRD1Up", resourceCulture);
            }
        }
        
        internal static string BlockType_FNRD1Up_Long {
            get {
                return ResourceManager.GetString("BlockType_FNRD1Up_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_FNRD2 {
            get {
                return ResourceManager.GetString("BlockType_FNRD2", resourceCulture);
            }
        }
        
        internal static string BlockType_FNRD2Down {
            get {
                return ResourceManager.GetString("BlockType_FNRD2Down", resourceCulture);
            }
        }
        
        internal static string BlockType_FNRD2Down_Long {
            get {
                return ResourceManager.GetString("BlockType_FNRD2Down_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_FNRD2Up {
            get {
                return ResourceManager.GetString("BlockType_FNRD2Up", resourceCulture);
            }
        }
        
        internal static string BlockType_FNRD2Up_Long {
            get {
                return ResourceManager.GetString("BlockType_FNRD2Up_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_Intraday15ActivationDown {
            get {
                return ResourceManager.GetString("BlockType_Intraday15ActivationDown", resourceCulture);
            }
        }
        
        internal static string BlockType_Intraday15ActivationDown_Long {
            get {
                return ResourceManager.GetString("BlockType_Intraday15ActivationDown_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_Intraday15ActivationUp {
            get {
                return ResourceManager.GetString("BlockType_Intraday15ActivationUp", resourceCulture);
            }
        }
        
        internal static string BlockType_Intraday15ActivationUp_Long {
            get {
                return ResourceManager.GetString("BlockType_Intraday15ActivationUp_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_Intraday15OfferDown {
            get {
                return ResourceManager.GetString("BlockType_Intraday15OfferDown", resourceCulture);
            }
        }
        
        internal static string BlockType_Intraday15OfferDown_Long {
            get {
                return ResourceManager.GetString("BlockType_Intraday15OfferDown_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_Intraday15OfferUp {
            get {
                return ResourceManager.GetString("BlockType_Intraday15OfferUp", resourceCulture);
            }
        }
        
        internal static string BlockType_Intraday15OfferUp_Long {
            get {
                return ResourceManager.GetString("BlockType_Intraday15OfferUp_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_IntradayActivation {
            get {
                return ResourceManager.GetString("BlockType_IntradayActivation", resourceCulture);
            }
        }
        
        internal static string BlockType_IntradayActivationBEB {
            get {
                return ResourceManager.GetString("BlockType_IntradayActivationBEB", resourceCulture);
            }
        }
        
        internal static string BlockType_IntradayActivationBEBDown {
            get {
                return ResourceManager.GetString("BlockType_IntradayActivationBEBDown", resourceCulture);
            }
        }
        
        internal static string BlockType_IntradayActivationBEBDown_Long {
            get {
                return ResourceManager.GetString("BlockType_IntradayActivationBEBDown_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_IntradayActivationBEBUp {
            get {
                return ResourceManager.GetString("BlockType_IntradayActivationBEBUp", resourceCulture);
            }
        }
        
        internal static string BlockType_IntradayActivationBEBUp_Long {
            get {
                return ResourceManager.GetString("BlockType_IntradayActivationBEBUp_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_IntradayActivationDown {
            get {
                return ResourceManager.GetString("BlockType_IntradayActivationDown", resourceCulture);
            }
        }
        
        internal static string BlockType_IntradayActivationDown_Long {
            get {
                return ResourceManager.GetString("BlockType_IntradayActivationDown_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_IntradayActivationUp {
            get {
                return ResourceManager.GetString("BlockType_IntradayActivationUp", resourceCulture);
            }
        }
        
        internal static string BlockType_IntradayActivationUp_Long {
            get {
                return ResourceManager.GetString("BlockType_IntradayActivationUp_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_IntradayOffer {
            get {
                return ResourceManager.GetString("BlockType_IntradayOffer", resourceCulture);
            }
        }
        
        internal static string BlockType_IntradayOfferBEB {
            get {
                return ResourceManager.GetString("BlockType_IntradayOfferBEB", resourceCulture);
            }
        }
        
        internal static string BlockType_IntradayOfferBEBDown {
            get {
                return ResourceManager.GetString("BlockType_IntradayOfferBEBDown", resourceCulture);
            }
        }
        
        internal static string BlockType_IntradayOfferBEBDown_Long {
            get {
                return ResourceManager.GetString("BlockType_IntradayOfferBEBDown_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_IntradayOfferBEBUp {
            get {
                return ResourceManager.GetString("BlockType_IntradayOfferBEBUp", resourceCulture);
            }
        }
        
        internal static string BlockType_IntradayOfferBEBUp_Long {
            get {
                return ResourceManager.GetString("BlockType_IntradayOfferBEBUp_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_IntradayOfferDown {
            get {
                return ResourceManager.GetString("BlockType_IntradayOfferDown", resourceCulture);
            }
        }
        
        internal static string BlockType_IntradayOfferDown_Long {
            get {
                return ResourceManager.GetString("BlockType_IntradayOfferDown_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_IntradayOfferUp {
            get {
                return ResourceManager.GetString("BlockType_IntradayOfferUp", resourceCulture);
            }
        }
        
        internal static string BlockType_IntradayOfferUp_Long {
            get {
                return ResourceManager.GetString("BlockType_IntradayOfferUp_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_ManuelReserveAktivering {
            get {
                return ResourceManager.GetString("BlockType_ManuelReserveAktivering", resourceCulture);
            }
        }
        
        internal static string BlockType_ManuelReserveAktivering_Long {
            get {
                return ResourceManager.GetString("BlockType_ManuelReserveAktivering_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_MRL {
            get {
                return ResourceManager.GetString("BlockType_MRL", resourceCulture);
            }
        }
        
        internal static string BlockType_MRLActivation {
            get {
                return ResourceManager.GetString("BlockType_MRLActivation", resourceCulture);
            }
        }
        
        internal static string BlockType_MRLActivationDown {
            get {
                return ResourceManager.GetString("BlockType_MRLActivationDown", resourceCulture);
            }
        }
        
        internal static string BlockType_MRLActivationDown_Long {
            get {
                return ResourceManager.GetString("BlockType_MRLActivationDown_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_MRLActivationUp {
            get {
                return ResourceManager.GetString("BlockType_MRLActivationUp", resourceCulture);
            }
        }
        
        internal static string BlockType_MRLActivationUp_Long {
            get {
                return ResourceManager.GetString("BlockType_MRLActivationUp_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_MRLAvailability {
            get {
                return ResourceManager.GetString("BlockType_MRLAvailability", resourceCulture);
            }
        }
        
        internal static string BlockType_MRLAvailabilityDown {
            get {
                return ResourceManager.GetString("BlockType_MRLAvailabilityDown", resourceCulture);
            }
        }
        
        internal static string BlockType_MRLAvailabilityDown_Long {
            get {
                return ResourceManager.GetString("BlockType_MRLAvailabilityDown_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_MRLAvailabilityUp {
            get {
                return ResourceManager.GetString("BlockType_MRLAvailabilityUp", resourceCulture);
            }
        }
        
        internal static string BlockType_MRLAvailabilityUp_Long {
            get {
                return ResourceManager.GetString("BlockType_MRLAvailabilityUp_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_MRLBid {
            get {
                return ResourceManager.GetString("BlockType_MRLBid", resourceCulture);
            }
        }
        
        internal static string BlockType_MRLBidDown {
            get {
                return ResourceManager.GetString("BlockType_MRLBidDown", resourceCulture);
            }
        }
        
        internal static string BlockType_MRLBidDown_Long {
            get {
                return ResourceManager.GetString("BlockType_MRLBidDown_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_MRLBidUp {
            get {
                return ResourceManager.GetString("BlockType_MRLBidUp", resourceCulture);
            }
        }
        
        internal static string BlockType_MRLBidUp_Long {
            get {
                return ResourceManager.GetString("BlockType_MRLBidUp_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_MRLDown {
            get {
                return ResourceManager.GetString("BlockType_MRLDown", resourceCulture);
            }
        }
        
        internal static string BlockType_MRLDown_Long {
            get {
                return ResourceManager.GetString("BlockType_MRLDown_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_MRLUp {
            get {
                return ResourceManager.GetString("BlockType_MRLUp", resourceCulture);
            }
        }
        
        internal static string BlockType_MRLUp_Long {
            get {
                return ResourceManager.GetString("BlockType_MRLUp_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_BRIVEROTrade {
            get {
                return ResourceManager.GetString("BlockType_BRIVEROTrade", resourceCulture);
            }
        }
        
        internal static string BlockType_BRIVEROTrade_Long {
            get {
                return ResourceManager.GetString("BlockType_BRIVEROTrade_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_PriceDependentDah15 {
            get {
                return ResourceManager.GetString("BlockType_PriceDependentDah15", resourceCulture);
            }
        }
        
        internal static string BlockType_PriceDependentDah15_Long {
            get {
                return ResourceManager.GetString("BlockType_PriceDependentDah15_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_PriceDependentDah30 {
            get {
                return ResourceManager.GetString("BlockType_PriceDependentDah30", resourceCulture);
            }
        }
        
        internal static string BlockType_PriceDependentDah30_Long {
            get {
                return ResourceManager.GetString("BlockType_PriceDependentDah30_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_PriReg {
            get {
                return ResourceManager.GetString("BlockType_PriReg", resourceCulture);
            }
        }
        
        internal static string BlockType_PriRegDown {
            get {
                return ResourceManager.GetString("BlockType_PriRegDown", resourceCulture);
            }
        }
        
        internal static string BlockType_PriRegDown_Long {
            get {
                return ResourceManager.GetString("BlockType_PriRegDown_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_PriRegUp {
            get {
                return ResourceManager.GetString("BlockType_PriRegUp", resourceCulture);
            }
        }
        
        internal static string BlockType_PriRegUp_Long {
            get {
                return ResourceManager.GetString("BlockType_PriRegUp_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_Reg {
            get {
                return ResourceManager.GetString("BlockType_Reg", resourceCulture);
            }
        }
        
        internal static string BlockType_RegDown {
            get {
                return ResourceManager.GetString("BlockType_RegDown", resourceCulture);
            }
        }
        
        internal static string BlockType_RegDown_Long {
            get {
                return ResourceManager.GetString("BlockType_RegDown_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_RegUp {
            get {
                return ResourceManager.GetString("BlockType_RegUp", resourceCulture);
            }
        }
        
        internal static string BlockType_RegUp_Long {
            get {
                return ResourceManager.GetString("BlockType_RegUp_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_Spot {
            get {
                return ResourceManager.GetString("BlockType_Spot", resourceCulture);
            }
        }
        
        internal static string BlockType_Spot_Line2 {
            get {
                return ResourceManager.GetString("BlockType_Spot_Line2", resourceCulture);
            }
        }
        
        internal static string BlockType_Spot_Long {
            get {
                return ResourceManager.GetString("BlockType_Spot_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_Spot15 {
            get {
                return ResourceManager.GetString("BlockType_Spot15", resourceCulture);
            }
        }
        
        internal static string BlockType_Spot15_Long {
            get {
                return ResourceManager.GetString("BlockType_Spot15_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_SRL {
            get {
                return ResourceManager.GetString("BlockType_SRL", resourceCulture);
            }
        }
        
        internal static string BlockType_SRLActivation {
            get {
                return ResourceManager.GetString("BlockType_SRLActivation", resourceCulture);
            }
        }
        
        internal static string BlockType_SRLActivationDown {
            get {
                return ResourceManager.GetString("BlockType_SRLActivationDown", resourceCulture);
            }
        }
        
        internal static string BlockType_SRLActivationDown_Long {
            get {
                return ResourceManager.GetString("BlockType_SRLActivationDown_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_SRLActivationUp {
            get {
                return ResourceManager.GetString("BlockType_SRLActivationUp", resourceCulture);
            }
        }
        
        internal static string BlockType_SRLActivationUp_Long {
            get {
                return ResourceManager.GetString("BlockType_SRLActivationUp_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_SRLAvailability {
            get {
                return ResourceManager.GetString("BlockType_SRLAvailability", resourceCulture);
            }
        }
        
        internal static string BlockType_SRLAvailabilityDown {
            get {
                return ResourceManager.GetString("BlockType_SRLAvailabilityDown", resourceCulture);
            }
        }
        
        internal static string BlockType_SRLAvailabilityDown_Long {
            get {
                return ResourceManager.GetString("BlockType_SRLAvailabilityDown_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_SRLAvailabilityUp {
            get {
                return ResourceManager.GetString("BlockType_SRLAvailabilityUp", resourceCulture);
            }
        }
        
        internal static string BlockType_SRLAvailabilityUp_Long {
            get {
                return ResourceManager.GetString("BlockType_SRLAvailabilityUp_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_SRLBid {
            get {
                return ResourceManager.GetString("BlockType_SRLBid", resourceCulture);
            }
        }
        
        internal static string BlockType_SRLBidDown {
            get {
                return ResourceManager.GetString("BlockType_SRLBidDown", resourceCulture);
            }
        }
        
        internal static string BlockType_SRLBidDown_Long {
            get {
                return ResourceManager.GetString("BlockType_SRLBidDown_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_SRLBidUp {
            get {
                return ResourceManager.GetString("BlockType_SRLBidUp", resourceCulture);
            }
        }
        
        internal static string BlockType_SRLBidUp_Long {
            get {
                return ResourceManager.GetString("BlockType_SRLBidUp_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_SRLDown {
            get {
                return ResourceManager.GetString("BlockType_SRLDown", resourceCulture);
            }
        }
        
        internal static string BlockType_SRLDown_Long {
            get {
                return ResourceManager.GetString("BlockType_SRLDown_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_SRLUp {
            get {
                return ResourceManager.GetString("BlockType_SRLUp", resourceCulture);
            }
        }
        
        internal static string BlockType_SRLUp_Long {
            get {
                return ResourceManager.GetString("BlockType_SRLUp_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_TimeBud {
            get {
                return ResourceManager.GetString("BlockType_TimeBud", resourceCulture);
            }
        }
        
        internal static string BlockType_TimeBud_Long {
            get {
                return ResourceManager.GetString("BlockType_TimeBud_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_TradeRequest {
            get {
                return ResourceManager.GetString("BlockType_TradeRequest", resourceCulture);
            }
        }
        
        internal static string BlockType_TradeRequest_Long {
            get {
                return ResourceManager.GetString("BlockType_TradeRequest_Long", resourceCulture);
            }
        }
        
        internal static string BlockType_TreLedsTarif {
            get {
                return ResourceManager.GetString("BlockType_TreLedsTarif", resourceCulture);
            }
        }
        
        internal static string BlockType_TreledsTarif_Line2 {
            get {
                return ResourceManager.GetString("BlockType_TreledsTarif_Line2", resourceCulture);
            }
        }
        
        internal static string BlockType_TreLedsTarif_Long {
            get {
                return ResourceManager.GetString("BlockType_TreLedsTarif_Long", resourceCulture);
            }
        }
        
        internal static string Changed {
            get {
                return ResourceManager.GetString("Changed", resourceCulture);
            }
        }
        
        internal static string Chart_SmallChartText {
            get {
                return ResourceManager.GetString("Chart_SmallChartText", resourceCulture);
            }
        }
        
        internal static string ChartPrices_ActualSpotPrice {
            get {
                return ResourceManager.GetString("ChartPrices_ActualSpotPrice", resourceCulture);
            }
        }
        
        internal static string ChartPrices_Forcast {
            get {
                return ResourceManager.GetString("ChartPrices_Forcast", resourceCulture);
            }
        }
        
        internal static string ChartPrices_MarginPrice {
            get {
                return ResourceManager.GetString("ChartPrices_MarginPrice", resourceCulture);
            }
        }
        
        internal static string ChartPrices_Brivero {
            get {
                return ResourceManager.GetString("ChartPrices_Brivero", resourceCulture);
            }
        }
        
        internal static string ChartPrices_PriceInfoForHour {
            get {
                return ResourceManager.GetString("ChartPrices_PriceInfoForHour", resourceCulture);
            }
        }
        
        internal static string ChartPrices_PricePrognosis {
            get {
                return ResourceManager.GetString("ChartPrices_PricePrognosis", resourceCulture);
            }
        }
        
        internal static string ChartPrices_PricePrognosisUpdated {
            get {
                return ResourceManager.GetString("ChartPrices_PricePrognosisUpdated", resourceCulture);
            }
        }
        
        internal static string ChartPrices_PrognosisColon {
            get {
                return ResourceManager.GetString("ChartPrices_PrognosisColon", resourceCulture);
            }
        }
        
        internal static string ChartPrices_SpotPriceColon {
            get {
                return ResourceManager.GetString("ChartPrices_SpotPriceColon", resourceCulture);
            }
        }
        
        internal static string Contact_Title {
            get {
                return ResourceManager.GetString("Contact_Title", resourceCulture);
            }
        }
        
        internal static string Contact_Tlf {
            get {
                return ResourceManager.GetString("Contact_Tlf", resourceCulture);
            }
        }
        
        internal static string CreateOperatingModeDialog_AddNewOperatingModeFor {
            get {
                return ResourceManager.GetString("CreateOperatingModeDialog_AddNewOperatingModeFor", resourceCulture);
            }
        }
        
        internal static string CreateOperatingModeDialog_AddOperatingMode {
            get {
                return ResourceManager.GetString("CreateOperatingModeDialog_AddOperatingMode", resourceCulture);
            }
        }
        
        internal static string CreateOperatingModeDialog_ModeName {
            get {
                return ResourceManager.GetString("CreateOperatingModeDialog_ModeName", resourceCulture);
            }
        }
        
        internal static string DataManager_NewsItem_NewsOutDated {
            get {
                return ResourceManager.GetString("DataManager_NewsItem_NewsOutDated", resourceCulture);
            }
        }
        
        internal static string DayOrderiingControls_NoData {
            get {
                return ResourceManager.GetString("DayOrderiingControls_NoData", resourceCulture);
            }
        }
        
        internal static string DayOrderiingControls_NoData_Caption {
            get {
                return ResourceManager.GetString("DayOrderiingControls_NoData_Caption", resourceCulture);
            }
        }
        
        internal static string DayOrderingControl_Date {
            get {
                return ResourceManager.GetString("DayOrderingControl_Date", resourceCulture);
            }
        }
        
        internal static string DayOrderingControl_HeatEstimate {
            get {
                return ResourceManager.GetString("DayOrderingControl_HeatEstimate", resourceCulture);
            }
        }
        
        internal static string DayOrderingControl_HeatProduction {
            get {
                return ResourceManager.GetString("DayOrderingControl_HeatProduction", resourceCulture);
            }
        }
        
        internal static string DayOrderingControl_ProfitOnPowerProduction {
            get {
                return ResourceManager.GetString("DayOrderingControl_ProfitOnPowerProduction", resourceCulture);
            }
        }
        
        internal static string DayOrderingControl_SpotPrice {
            get {
                return ResourceManager.GetString("DayOrderingControl_SpotPrice", resourceCulture);
            }
        }
        
        internal static string DayOrderingControl_Temperature {
            get {
                return ResourceManager.GetString("DayOrderingControl_Temperature", resourceCulture);
            }
        }
        
        internal static string DayOrderingControl_UsageUser {
            get {
                return ResourceManager.GetString("DayOrderingControl_UsageUser", resourceCulture);
            }
        }
        
        internal static string DayOrderingControl_UseTheForce {
            get {
                return ResourceManager.GetString("DayOrderingControl_UseTheForce", resourceCulture);
            }
        }
        
        internal static string DaySummary2_AvgHeatPrice {
            get {
                return ResourceManager.GetString("DaySummary2_AvgHeatPrice", resourceCulture);
            }
        }
        
        internal static string DaySummary2_AvgSpotPrice {
            get {
                return ResourceManager.GetString("DaySummary2_AvgSpotPrice", resourceCulture);
            }
        }
        
        internal static string DaySummary2_AvgTemperature {
            get {
                return ResourceManager.GetString("DaySummary2_AvgTemperature", resourceCulture);
            }
        }
        
        internal static string DaySummary2_Consumption {
            get {
                return ResourceManager.GetString("DaySummary2_Consumption", resourceCulture);
            }
        }
        
        internal static string DaySummary2_Day {
            get {
                return ResourceManager.GetString("DaySummary2_Day", resourceCulture);
            }
        }
        
        internal static string DaySummary2_Details {
            get {
                return ResourceManager.GetString("DaySummary2_Details", resourceCulture);
            }
        }
        
        internal static string DaySummary2_DetailsToolTip {
            get {
                return ResourceManager.GetString("DaySummary2_DetailsToolTip", resourceCulture);
            }
        }
        
        internal static string DaySummary2_EarningKVtoGK {
            get {
                return ResourceManager.GetString("DaySummary2_EarningKVtoGK", resourceCulture);
            }
        }
        
        internal static string DaySummary2_Heat {
            get {
                return ResourceManager.GetString("DaySummary2_Heat", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
