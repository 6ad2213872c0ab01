/*
 * Declares the shared enumerations that the rest of the program uses to type plants, markets,
 * price and grid areas, unit kinds, signals and statuses; there are no methods and no state here,
 * only named constants. Many enums give several names to one number, and these aliases compare
 * equal, parse to the same value and may print under either name. Two enums use DataContract and
 * EnumMember attributes so they can cross a WCF or DataContractSerializer boundary by member name.
 * MarketEnm and PlanBlockStatus are stored as byte, which caps their values at 255.
 */
using System.Linq;
using System.Runtime.Serialization;

namespace PBASTypes
{
    /// <summary>
    /// No member has the value 0, so a field left at default(RTU_Type) holds 0, which
    /// Enum.IsDefined rejects and ToString prints as "0".
    /// </summary>
    public enum RTU_Type { SAT = 1, PRI = 2 }

     /// <summary>
     /// The default value 0 is StartSignal, not Unknown (3), so a freshly created field or array
     /// slot of this type reads as a start signal until it is assigned.
     /// </summary>
     public enum RemoteSignalType {StartSignal=0, StopSignal=1, AnalogMW=2, Unknown=3, Refresh=4
                                   , PrimarRegulering_OP_Start = 5
                                   , PrimarRegulering_NED_Start = 6
                                   , PrimarRegulering_OPNED_Start = 7
                                   , PrimarRegulering_Stop = 8
                                   , Pri_OP_SET = 9
                                   , Pri_NED_SET = 10
                                   , Baseload = 11
                                   , BryderInd = 12
                                   , BryderUd = 13
                                   , KøreOP = 14
                                    , KøreNed = 15 
                                    , Running = 16
         , FullLoad = 17
     }

        /// <summary>
        /// PEIoTags
        /// </summary>
    public enum PEGIMTagEnum
    {
        // Silkeb. PowerGen Data
        SKV_GT1_EFFEKT=1,
        /// <summary>
        /// Each tag's number is its identity, so changing a value changes which tag a stored or
        /// transmitted number refers to; members are compared by value, not by name.
        /// </summary>
        SKV_GT1_MAX_MW_tryk_temp=2,
        SKV_GT1_GASFLOW_KORR=3,
        SKV_GT1_LUFTTEMP_INDSUG=4,
        SKV_GT2_EFFEKT=5,
        SKV_GT2_MAX_MW_tryk_temp=6,
        SKV_GT2_GASFLOW_KORR=7,
        SKV_GT2_LUFTTEMP_INDSUG=8,
        SKV_DT_EFFEKT=9,
        SKV_ELEFFEKT_BJHOLT=10,
        SKV_TOTAL_FJV_YDELSE=11,

        // Fjernvarme Silkeborg
        SKV_FJVTEMP_TIL_SILKEB=12,
        SKV_EFFEKT_TIL_SILKEBORG=13,
        SKV_FJV_RETUR_TEMPRETUR=14,

        // Akkubeholdere - og status (Silkeborg)
        SKV_ENERGI_I_AKK_1=15,
        SKV_AKK_1_2_MAX_ENERGI=16,
        SKV_ENERGI_I_AKK_2=17,

        // VejrData Silkeborg
        SKV_VINDRETNING=18,
        SKV_RELATIV_FUGTIGHED=19,
        SKV_BRAOMETERSTAND=20,
        SKV_VEJR_LYSINTENSITET=21,
        SKV_VINDMAALER=22, // Vindhastighed i m/sek.
        SKV_UDETEMPERATUR=23,

        // FjernvarmeKreds Silkeborg
        SKV_FJV_KEJLSTRUPVEJ=24,
        SKV_FJV_SYGEHUS=25,
        SKV_FJV_ÅRHUSBAKKEN=26,
        SKV_FJV_PAPIRFABRIK=27,
        SKV_FJV_HOUSTRUPGADE=28,

        // Forbrugsstatestik Silkeborg
        SKV_SUM_GASFORBRUG_SKV=29,
        SKV_SUM_KEDEL_EFFEKT=30,
        SKV_SUM_FJV_FORBRUG=31,

        // Viborg
        VKV_KEDEL_PROD_FARV=32,
        VKV_KEDEL_PROD_GYLD=33,
        VKV_KEDEL_PROD_HAML_INFO=34,
        VKV_KEDEL_PROD_HAML=35,
        VKV_KEDEL_PROD_INDU=36,
        VKV_EL_PROD_LOLDRUP=37,
        VKV_EL_PROD_GT=38,
        VKV_EL_EGET_FORBRUG=39,
        VKV_GASFORBRUG=40,
        VKV_ELPROD_TOTAL=41,
        VKV_EL_PROD_DT=42,
        VKV_LUFTFUGTIGHED=43,
        VKV_BAROMETERSTAND=44,
        VKV_UDETEMP=45,
        VKV_SAMLET_SALG_VARME=46,
        VKV_FJV_LEV_AB_VAERK=47,
        VKV_TOTAL_FJV_PROD=48,

        //  Batteri Software
        VKV_REST_LADEMULIGHED=49,
        VKV_ENERGI_AKKUTANK=50,
        VKV_DISPONIBEL_ENERGI_AKKUTANK=51,

        // Aalborg
        AMV_AMV1_EL = 55,
        AMV_AMV3_EL = 56,

        WaterLevel_Reservoir = 57,
        HeatFromCHP = 58,
        HeatFromBoiler = 59
}

    /// <summary>
    /// Must match HU.ProductionGroups
    /// </summary>
    public enum ProductionGroup
    {
        /// <summary>
        /// DK1_Wind_Not_Adjustable
        /// </summary>
        DK1_Wind_Not_Adjustable  = 100 , //0  , "DK1_Wind_Not_Adjustable"

        /// <summary>
        /// DK1_Wind_Manual_Adjustable
        /// </summary>
        DK1_Wind_Manual_Adjustable = 101, //0 , "DK1_Wind_Manual_Adjustable"

        /// <summary>
        /// DK1_Wind_Adjustable_90_Adjustable
        /// </summary>
        DK1_Wind_Adjustable_90_Adjustable = 102, //16 , "DK1_Wind_Adjustable_90_Adjustable"

        /// <summary>
        /// DK1_CHP_Production
        /// </summary>
        DK1_CHP_Production = 103,  //13 , "DK1_CHP_Production"

        /// <summary>
        /// DK1_CHP_Consumption
        /// </summary>
        DK1_CHP_Consumption = 104,  //13 , "DK1_CHP_Consumption"


        /// <summary>
        /// DK1_CHP_Nordjyllandsvaerket
        /// </summary>
        DK1_CHP_Nordjyllandsvaerket = 120, //15 , "DK1_CHP_Nordjyllandsvaerket"

        /// <summary>
        /// DK1_VPP_Production
        /// </summary>
        DK1_VPP_Production = 160, //13 , "DK1_VPP_Production"

        /// <summary>
        /// DK1_VPP_Consumption
        /// </summary>
        DK1_VPP_Consumption = 161, //13 , "DK1_VPP_Consumption"

        /// <summary>
        /// DK2_CHP_Production
        /// </summary>
        DK2_CHP_Production = 203, //17 , "DK2_CHP_Production"

        /// <summary>
        /// DK2_CHP_Consumption
        /// </summary>
        DK2_CHP_Consumption = 204, //17 , "DK2_CHP_Consumption"

        /// <summary>
        /// UK_CHP_Production
        /// </summary>
        UK_CHP_Production = 703, //29 , "UK_CHP_Production"

        /// <summary>
        /// UK_CHP_Consumption
        /// </summary>
        UK_CHP_Consumption = 704, //29, "UK_CHP_Consumption"


        /// <summary>
        /// Declaration order does not set values, and Enum.GetValues sorts by number, so these two
        /// come out between 104 and 120 rather than after 704.
        /// </summary>
        DK1_CHP_Production_FixedBalance = 107,  
        DK1_CHP_Consumption_FixedBalance = 108,  

        DK2_CHP_Production_FixedBalance = 207, 
        DK2_CHP_Consumption_FixedBalance = 208, 

        TransnetBW_CHP_Production = 803, 
        TransnetBW_CHP_Consumption = 804, 

        TransnetBW_BIO_CHP_Production = 805,
        TransnetBW_BIO_CHP_Consumption = 806, 


        /// <summary>
        /// A C# identifier cannot begin with a digit, so these names carry a leading underscore,
        /// and Enum.Parse must be given the name with that underscore included.
        /// </summary>
        _50Hertz_CHP_Production = 1103, 
        _50Hertz_CHP_Consumption = 1104, 
        _50Hertz_BIO_CHP_Production = 1105,
        _50Hertz_BIO_CHP_Consumption = 1106
}

    /// <summary>
    /// Under DataContractSerializer each member travels by name, and only members marked EnumMember
    /// can be serialized; default(SubmitdayResultEnm) is 0, which has no member, so serializing an
    /// unassigned field fails.
    /// </summary>
    [DataContract]
    public enum SubmitdayResultEnm
    {
        [EnumMember] Accepted=1,
        [EnumMember] Rejected=2,
        [EnumMember] PartiallyAccepted=3
    }

    /// <summary>
    /// Values run 1 to 4 with no zero member, so an unassigned DayType holds the unnamed value 0.
    /// </summary>
    public enum DayType
    {
        NormaltimeDay = 1,
        ShiftToSummertimeDay = 2,
        SummertimeDay = 3,
        ShiftToNormaltimeDay = 4
    }

    /// <summary>
    /// No zero member, so default(Currency) is 0 and is not one of the four currencies.
    /// </summary>
    public enum Currency
    {
        DKK = 1,
        EUR = 2,
        GBP=3,
        SEK=4
    }

    /// <summary>
    /// NOT_SET is the default. Values 1 to 7 and 11 to 15 equal the GeoID values at the same
    /// positions, so a cast between the two types keeps the number; for example (GeoID)PriceArea.DE
    /// is Tennet_DE (7). GeoID 8 to 10 have no PriceArea name.
    /// </summary>
    public enum PriceArea
    {
        NOT_SET = 0,
        DK1 = 1,
        DK2 = 2,
        SE1 = 3,
        SE2 = 4,
        SE3 = 5,
        SE4 = 6,
        DE=7,
        UK=11,
        AT=12,
        FR=13,
        CH=14,
        IT=15
    }

    public enum GeoID // until we have the ability to read GeoId from DB based on plantid / outputeid
    {
        NOT_SET = 0,
        DK1 = 1,
        DK2 = 2,
        SE1 = 3,
        SE2 = 4,
        SE3 = 5,
        SE4 = 6,
        Tennet_DE = 7,
        EnBW_DE = 8,
        Amprion_DE = 9,
        Hertz50_DE = 10,
        NationalGrid_UK = 11,
        APG = 12,
        RTE = 13,
        Swissgrid = 14,
        Terna = 15,

        // Aliases: other names for the members above
        ShouldBeSet = NOT_SET,
        Unknown = NOT_SET,
        BiddingZone_DK1 = DK1,
        BiddingZone_DK2 = DK2,
        DE1 = Tennet_DE,
        DE2 = EnBW_DE,
        DE3 = Amprion_DE,
        DE4 = Hertz50_DE,
        GB = NationalGrid_UK,
        GBGBAreaSET = NationalGrid_UK,
        France = RTE,

        /// <summary>
        /// Names are case-sensitive, so DK (16) and Dk (36) are separate members with different
        /// numbers. Denmark is an alias of DK and is therefore 16. A case-insensitive Enum.Parse of
        /// "dk" matches names carrying both numbers.
        /// </summary>
        DK = 16,
        Denmark = DK,
        EE = 17,
        FI = 18,
        LT = 19,
        LV = 20,
        NL = 21,
        NO = 22,
        NO1 = 23,
        NO2 = 24,
        NO3 = 25,
        /// <summary>
        /// Germany is an alias of Mainland and is 26. No member has the value 27, which lies
        /// between Mainland (26) and Sweden (28).
        /// </summary>
        Mainland = 26,
        Germany = Mainland,
        Sweden = 28,
        NorthernNo = 29,
        SouthernNo = 30,
        FinlandOmx = 31,
        EveningBalance = 32,
        SweSett = 33,
        NorthernJp = 34,
        Nordpool = 35,
        /// <summary>
        /// No (37) differs from NO (22) only by case, so it is a distinct member; code that
        /// upper-cases names before parsing gets 22, not 37.
        /// </summary>
        Dk = 36,
        No = 37,
        GK = 38,
        HH = 39,
        HistoricalUndefined = 40,
        N1 = 41,
        N2 = 42,
        O1 = 43,
        O2 = 44,
        S1 = 45,
        S2 = 46
}

    public enum CommentTypes
    {
        PlanBlockComment = 1,
        AlvavelAvailabilityComment = 2
    }

    /// <summary>
    /// Produktion is 0 and therefore the default for an unassigned field.
    /// </summary>
    public enum ProducingConsuming
    {
        Produktion =0,
        Forbrug=1,
        Both = 2,
        None = 3,
        BlokheatProducer = 4,

        // Aliases
        Producing = Produktion,
        PRODUCING = Produktion,
        Producer = Produktion,
        Production = Produktion,
        HeatProducing = Produktion,
        HeatProducingConsuming = Produktion,
        Consuming = Forbrug,
        CONSUMING = Forbrug,
        Consumer = Forbrug
    }

    public enum ReportTypes
    {
        Hourly = 1,
        Daily = 2
    }

    /// <summary>
    /// Only 0, 1 and 7 to 9 are named; a stored 2 to 6 casts to an unnamed value.
    /// </summary>
    public enum PriceTypes
    {
        SpotPrice=0,
        SpotPriceForecast=1,
        SpotPriceDK1=7,
        SpotPriceDK2=8,
        SpotPricePreliminary=9}

    /// <summary>
    /// UnKnown is 0, so an unassigned state reads as UnKnown rather than as PrimaryStop.
    /// </summary>
    public enum PrimaryReserveState  // MW-upDown
    {
        UnKnown = 0,
        PrimaryStop = 1,
        PrimaryUpAlone = 2,
        PrimaryDownAlone= 3,
        PrimaryUpAndDown=4
    }

    /// <summary>
    /// All BU plant ID's
    /// </summary>
   public enum PlantIds
   {
      /// <summary>
      /// Values are sparse and grouped by the blank lines, not by a fixed step, so nearby ids
      /// cannot be computed from one another; each member must be looked up by its explicit number.
      /// </summary>
      Ringe = 11,
      Svendborg = 12,  // obsolete
      Sindal = 13,// used by CustomerProtection
      Bogense = 14,

      FrederikshavnVarme = 21,
      Nibe = 23,
      AffCenterÅrhus = 24,

      ØrnhøjGrønbjerg = 29,
      Klitmøller = 31,
      Taars = 32,
      RenoSyd = 33,// used by CustomerProtection
      GlyngøreFjernvarme = 34,

      DurupFjernvarme = 35,// used by CustomerProtection
      ØstervråVarmeværk = 36,
      HanstholmKraftvarmeværk = 37,
      HirtshalsKraftvarmeværk = 38,
      NrNissum = 44,

      ToftlundFjernvarme = 45,
      RingkøbingVærket = 46,
      RenoNord = 47,
      GartnerietLarsPedersen = 48,
      GartnerietBækgård = 49,

      FællinggårdVarmeforsyning = 50,
      GartnerietHjortebjerg = 51,
      Bramming = 53,
      GramFjernvarme = 54,
      StøvringKraftvarmeværk = 56,

      HedenstedKraftvarmeværk = 57,
      StenstrupFjernvarme = 59,
      Svendborg_REG = 60,  //REG
      VejenKraftvarmeværk = 62,
      AffKraftvarmeværkFrederikshavn = 63,

      FeldborgTropicalPlants = 65,
      BrædstrupTotalenergianlæg = 66,
      DragsbaekMaltfabrik = 67,
      VojensFjernvarme = 68,
      HaderslevFjernvarme = 69,

      GråstenFjernvarme = 70,
      AarsFjernvarme = 71,// used by CustomerProtection
      ThistedKraftvarmeværkAffald = 72,
      KnudJepsen = 73,
      JellingVarmeværk = 74,

      RindumVærket = 75,
      NykøbingSjællandVarmeværk = 76,
      GartnerietRegnemark = 77,
      GartnerietNordfyn = 78,
      BorbjergBiogas = 79,

      VildbjergVarmeværk = 80,
      LøgstørFjernvarme = 81,
      StrandbyVarmeværk = 82,
      GartneriKortegaard = 83,
      SkovgaardInvest = 85,

      BrovstFjernvarme = 86,
      KlokkerholmKraftvarmeværk = 87, // used by CustomerProtection
      OksbølVarmeværk = 88,
      BjerringbroKraftvarmeværk = 89,
      HaderslevKraftvarmeværk = 90,

      GartnerietKronborg = 91,
      LøgumklosterFjernvarme = 92,
      NordborgKraftvarmeværk = 93,
      RudkøbingKraftvarmeværk = 94,
      VidebækEnergiforsyning = 95,

      VinderupVarmeværk = 96,
      SkjernKraftvarmeværk = 97,
      GartnerietOfferMadsen2 = 99 ,

      Entroværket = 100,
      GartneriMogensBøg = 101,
      MogensEibergErhvervsgartneri = 102,
      NrBrobyVarmeværk = 103 , // used by Risographer
      SaltumFjernvarme = 104,  // used by Risographer

      GartnerietOfferMadsen = 105,
      DenFynskebondehave = 106,
      GartnerietOfferMadsen3 = 107,
      HaderslevFjernvarmeVarbergparken = 108,
      RavnkildeKraftvarme = 109,

      EffektPartnerKommunekemi = 110,
      Opr_Vojens = 111,
      Opr_Toftlund = 112,
      SvendNielsenKraftvarme = 113,
      GartnerietOfferMadsen4 = 114,  // tho Gartneriet Madsen CHP plants has id ending with 2, 3 and 4. There are three different sites

      FiskernesFiskeindustri = 115,
      HelsingeFjernvarme = 116,
      HjallerupFjernvarmeselskab = 117,
      JægersprisKraftvarme = 118,
      RoulundsEnergy = 119,

      Veddum_Skelund_VisborgKraftvarmeværk = 120,
      SophusFuglsangExportMaltfabrik = 121,
      Svend_ErikBoll = 122,
      GartneriSvendNielsen = 123,
      StoholmFjernvarme = 124,

      Opr_Tønder = 125 ,
      KlokkerholmKraftvarmeværk2 = 126,
      ØstermoseBioEnergi = 127,
      Opr_Sønderborg = 128, 
      NørreSnede= 130, 

      Tørring = 131,
      Vissenbjerg = 132,
      Bording = 133,
      Kongerslev = 134,
      GartnerietRosborg = 135,

      SvendborgFjernvarme = 136,
      SvendborgKraftvarmeværk_Affald = 137, // last two numbers are the wrcs code
      Lading_FajstrupVarmeforsyningsselskab = 138,
      Vorupør = 139,
      Ejstrupholm = 140,

      Arden = 141,
      Snedsted = 142,
      Troldhede = 143,
      BjørnK_Drift = 146,
      Jerslev_Varmeværk = 147,

      GartnerietHjortebjerg_Uggerslev = 148,
      Frederiks = 149,
      GartnerietStesi = 150,
      Isenvad = 151,
      Jerslev_Kraftvarmeværk = 152,

      Ørum = 153,
      Grindsted = 154,
      Aulum = 155,
      Brande = 156,
      Fensmark = 157,

      GiveEnergianlæg = 158,
      GjølPrivateKraftvarmeværk = 159,
      Løgstrup = 160,
      RanumFjernvarme = 161,
      Opr_Ikast_Averhoff = 162,

      DanskReservekraft = 163,
      Grenåværket = 164,
      GHH_Kraftvarmeværker = 165,
      Asaa = 166,
      FangelBioenergi = 167,

      Laurbjerg = 168,
      Lendum = 169,
      LøkkensvejensKraftvarmeværk = 170,
      Møldrup = 171,
      Outrup = 172,

      Sdr_Herreds_Hvidbjerg_Kraftvarmeværker = 173,
      SpjaldFjernvarme_og_Vandværk = 174,
      Sønderholm = 175,
      Thorshøj = 176,
      Tranum = 177,

      Værum_Ørum = 178,
      Bindslev = 179,
      Brørup = 180,
      Christiansfeld = 181,
      GartnerietGraff = 182,

      Klinkby = 183,
      Tim_Kraftvarmeværk = 184,
      VaarstFjellerad = 185,
      Øland = 186,
      Hvalpsund = 187,

      Vamdrup = 188,
      Egtved = 190,
      BredstenBalle = 191,
      Haverslev = 192,
      Ramsing_Lem_Lihme = 193,

      Rostrup = 194,
      Halvrimmen_Arentsminde = 195,
      Gylling_Ørting_Falling = 196,
      Mellerup = 198,
      Hammershøj = 199,

      Suldrup = 200,
      Mou = 201,
      Tangeværket = 202,
      Thisted = 205,
      Billund = 206,

      GassumHvidsten = 207,
      UggelhuseLangkastrup = 208,
      Smørum = 211,
      Rye = 212,
      NyborgForsyning = 213,

      Hornum = 214,
      KoldingForbrændingsanlæg = 215,
      Sevel = 216,
      VejbyTisvilde = 217,
      TylstrupProduktion = 218,

      Badenova_JuliusLeberSchule = 221,
      Skagen = 222,
      Badenova_Friesenheim = 223,
      ALVAVEL_12005_Rønneholtparken = 224,
      ALVAVEL_12057_Skævinge = 225,

      ALVAVEL_12063_KASGlostrup = 226,
      ALVAVEL_12065_Slagslunde = 227,
      ALVAVEL_12073_Gørløse = 228,
      ALVAVEL_12090_Frederikssund = 229,
      ALVAVEL_12103_Hastrupparken = 230,

      ALVAVEL_12104_Parkvej = 231,
      /// <summary>
      /// This member sits among values in the 230s but is 380, so Enum.GetValues lists it after the
      /// 379 member, not after 231.
      /// </summary>
      ALVAVEL_12111_Præstø = 380,
      ALVAVEL_12115_Ørslev_Terslev = 233,
      ALVAVEL_12116_Svendborg = 234,
      Mejlby = 238,

      Badenova_Mauerfeld = 239,
      Badenova_Stetten_Süd = 240,
      Hillerød = 241,
      Hou = 243,
      Farstrup_Kølby = 244,

      Egedal_Kommune_Lærkeskolen = 245,
      Egedal_Kommune_Stengårdsskolen = 246,
      Egedal_Kommune_Toftehøjskolen = 247,
      ALVAVEL_12002_Eremitageparken = 250,
      ALVAVEL_12003_Lundegården = 251,

      ALVAVEL_12004_Brede = 252,
      ALVAVEL_12016_Espergærde = 253,
      ALVAVEL_12025_Virum_Skole = 254,
      ALVAVEL_12026_Lyngby_Stadion = 255,
      ALVAVEL_12029_Flintemarken = 256,

      ALVAVEL_12035_Trørød_Skole = 257,
      ALVAVEL_12036_Elkærparken = 258,
      ALVAVEL_12037_Frederiksdalsvej = 259,
      ALVAVEL_12042_Gladsaxe_Gymnasium = 260,
      ALVAVEL_12044_Humleparken = 261,

      ALVAVEL_12051_Geelsgaard_Kostskole = 262,
      ALVAVEL_12052_Hareskovhallen = 263,
      ALVAVEL_12053_Hjortekær = 264,
      ALVAVEL_12055_Omgangen = 265,
      ALVAVEL_12114_Annebergparken = 266,

      Helsingør = 267,
      Engesvang_Moselund = 268,
      Badenova_Mauerfeld_Bio = 269,
      Danpower_Grossenhain = 270,
      Danpower_Merseburg = 271,

      Danpower_Wolgast = 272,
      Badenova_Kehl_Kreuzmatt = 288,
      Aalborg_Portland = 291,
      Jetsmark_Energiværk = 292,
      Biogasanlage_Falkenthal = 293,

      ALVAVEL_12010_Lundtofteparken = 296,
      ALVAVEL_12034_Fortunen_Midt = 297,
      ALVAVEL_12043_Slangerup_Kraftvarme = 298,
      ALVAVEL_12047_Søllerød_Park = 299,
      ALVAVEL_12001_Engvadgård = 301,

      ALVAVEL_12007_Gartner_Jørgen_Hansen = 302,
      ALVAVEL_12008_Egebjergskolen = 303,
      ALVAVEL_12009_Egebjerghaven = 304,
      ALVAVEL_12013_Eskebjerggård = 305,
      ALVAVEL_12014_Engholm = 306,

      ALVAVEL_12015_Lillerød_Øst = 307,
      ALVAVEL_12018_PFA_Stationsbuen = 308,
      ALVAVEL_12019_Øparken = 309,
      ALVAVEL_12020_Fortunen_Øst = 310,
      ALVAVEL_12021_Fortunen = 311,

      ALVAVEL_12022_Egeløvparken = 312,
      ALVAVEL_12031_Bispevangen = 313,
      ALVAVEL_12038_Egeparken = 314,
      ALVAVEL_12045_Enebærhaven = 315,
      ALVAVEL_12046_Vejlesøparken = 316,

      ALVAVEL_12048_Hovparken = 317,
      ALVAVEL_12056_NySkodsborg = 318,
      ALVAVEL_12058_Malmbergsvej = 319,
      ALVAVEL_12059_Lyngparken = 320,
      ALVAVEL_12060_Stengårdsparken = 321,

      ALVAVEL_12062_Mølleparken = 322,
      ALVAVEL_12074_Østerhøjhallen = 323,
      ALVAVEL_12102_Holmebækhuse = 324,
      ALVAVEL_12106_Blåbærparken = 325, // 05 dec 2021
      BrønsKraftvarmeværk = 326,  // 05 dec 2021

      Marsvej = 327,
      StadtwerkeFlensburg = 341,
      Rejsby = 342,
      Silkeborg_Varme = 345, //  13Dec2020
      SlagslundeFjernvarme = 348,  // 03jan2021
      
      Horsens = 355,  // renamed from ...Horsens(14Dec20) renamed from ...OLD29May2020
      Viborg_Energi = 356,

      Viborg_Energi_Mentor = 362, // Itek Mentor
      AmagerVærket = 379,
      Nordjyllandsværket = 427
   }

   /// <summary>
   /// Each of the six values also appears in PlantIds (267, 345, 355, 356, 379, 427), so a cast
   /// between the two types keeps the same plant number. A PlantIds value outside these six casts
   /// to an unnamed value here.
   /// </summary>
   public enum DataSerieSchedulePlantId
   {
      Silkeborg = 345,
      Horsens = 355,
      Viborg = 356,
      Amager = 379,
      /// <summary>
      /// Member order here is not numeric; 267 follows 379, which matters only to code that relies
      /// on declaration order rather than on values.
      /// </summary>
      Helsingor = 267,
      NJV = 427
   }
    
   /// <summary>
   /// AccuTank is 0 and so is the default; COOLING aliases it. WATER is 2 and HEATING is 1, and
   /// each equals its target.
   /// </summary>
   public enum TankType
   {
      AccuTank = 0,
      BioTank = 1,
      WaterTank = 2,
      Master = 3,
      Pct = 4,
      Production = 5,

      // Aliases
      WATER = WaterTank,
      COOLING = AccuTank,
      HEATING = BioTank
   }

   /// <summary>
   /// Calculated is 0, so an unset marginal price source reads as Calculated.
   /// </summary>
   public enum PowerUnitMarginalPriceSources // Same in HUsDLL()
   {
      Calculated =0, 
      Fixed=1, 
      PbasWeb=2, 
      AlvavelKip=3
   }

    /// <summary>
    /// States run 1 to 5 with no zero member; default(PlanState) is not Off but the unnamed 0.
    /// </summary>
    public enum PlanState { Off = 1, WarmUp = 2, RampUp = 3, FlatEffect = 4, RampDown = 5 };

   public enum InterfacePBAS  // same in HUsDLL.SmartTrades()
   {
      /// <summary>
      /// PBAS is 0, so an unassigned interface field reads as PBAS.
      /// </summary>
      PBAS =0, 
      Mentor=1, 
      ALVAVEL=2, 
      ALVAVEL_Siemens=3, 
      ALVAVEL_BVE=4, 
      ALVAVEL_GRP3 = 5,
      INO_Wind= 6
   }

    /// <summary>
    /// Languages and Languages2 have the same names and numbers but are different types, so moving
    /// a value between them needs an explicit cast; the numbers line up, so DK stays DK.
    /// </summary>
    public enum Languages // 1400
    {
        DK=0,
        DE=1,
        UK=2
    }

    public enum Languages2 // 1400
    {
        DK=0,
        DE=1,
        UK=2
    }

    /// <summary>
    /// Stored as byte, so values must stay between 0 and 255. The English names are aliases, so
    /// Created == Oprettet and Locked == Låst, and ToString may print either the Danish or the
    /// English name for the same value.
    /// </summary>
    public enum PlanBlockStatus : byte  // was PlanStatus
    {
        Oprettet = 0,
        Accepteret = 1,
        Afvist = 2,
        Låst = 3,
        Betinget = 4,

        // English names
        Created = Oprettet,
        Accepted = Accepteret,
        Rejected = Afvist,
        Locked = Låst,
        Dependant = Betinget
    }

    /// <summary>
    /// As with SubmitdayResultEnm, only EnumMember-marked members serialize, and the default 0 has
    /// no member, so a period must be assigned before the object is sent.
    /// </summary>
    [DataContract]
    public enum ReportPeriodEnm  // Was:PowerUnitReportPeriod 
    {
        [EnumMember] Day = 1,  // Entire day  
        [EnumMember] Hour = 2,  // Hourly
        [EnumMember] Min15 = 3, // 15 minutes 
        [EnumMember] Min30 = 4  // 30 minutes 
    }

    public enum BidPatternAddonTypes
    {
        AddonToMarginal = 1,
        AddonToSpot=2
    }

    /// <summary>
    /// NotSpecified is 0 and the default.
    /// </summary>
    public enum PlantType
    {
        NotSpecified = 0,
        PC = 1,
        PQ = 2,
        PW = 3, // PowerAssets defined by Power
        FC = 4,
        FQ = 5
    }

    /// <summary>
    /// Each code owns one number, and the aliases below reuse those numbers, so two names that look
    /// unrelated can compare equal; PowerUnitTypes.GasTurbine == PowerUnitTypes.GT holds because
    /// both are 2.
    /// </summary>
    public enum PowerUnitTypes
    {
        na = 1,
        GT = 2,
        GM = 3,
        DT = 4,
        DG = 5, // PQ
        VT = 6,
        EK = 7,
        GK = 8,
        AV = 9,
        ViT = 10,
        OK = 11, //1.0.1692
        CST = 12, //1.0.1692
        BST = 13, //1.0.1692
        VP = 14, //1.0.1692
        AccuTank = 16,
        BioTank = 17,
        BioHeater = 18,

        // Aliases of the codes above
        GasTurbine = GT,
        Turbine = GM,
        Gasmotor = GM,
        HydroTurbine = DT,
        HeatCoolingPlant = DT,
        ElectricConsumer = EK,
        SolarPanel = EK,
        ELKEDEL = EK,
        ElMK = EK,
        Boiler = GK,
        OilBoiler = OK,
        WaterPowerPlant = CST,
        WindTurbine = BST,
        HeatPump = VP,
        Elvarmepumpe = VP,
        Tank = AccuTank,
        HEATINGTANK = BioTank,
        ElectricHeatingTurbine = BioHeater,

        /// <summary>
        /// Aliases can chain: KV = CHP and CHP = GM, so KV, CHP, Turbine, Gasmotor and GM are all
        /// 3, and a switch may name only one of them.
        /// </summary>
        CHP = GM,
        KV = CHP,
        MOTORKV = 20,
        MainBoiler = 21,
        SolidFuelBoiler = 22,
        BackPressureTurbine = 23,
        ExtraCondensing = 24,
        ElectricityConsumer = 25,
        Converter = 26,
        COOLINGTANK = 27,
        CondensingEconomizer = 28,
        /// <summary>
        /// Furnace reuses 4 (DT) and StirlingCHP reuses 2 (GT), so the numbers 29 and 31 stay
        /// unnamed between their neighbours 28, 30 and 32.
        /// </summary>
        Furnace = DT,
        HeatExchanger = 30,
        StirlingCHP = GT,
        Reducer = 32,
        ThermalOil = 33,
        GKSlave = 34,
        Motor = 35,
        MotorSlave = 36,
        Koel = 37,
        JohnsonSlave = 38,
        JohnsonControls = 39,
        VindMQ = 40,
        SOLCELLE = 41,
        TempBoost = 42,
        UniversalUnit = 43,
        Blok = 44,
        MaskiCHPsim = 45,
        KontLast = 46,
        Udsugning = 47,
        OESgenerisk_CHP = 48,
        OesOTD_unit = 49,
        ForsyningsUnit = 50,
        TurbinePeltonMicroHydro = 51,
        ImportEksport = 52,
        MaskinMotorGeneric = 53,
        HybridPowerUnit = 54
    }

    /// <summary>
    /// The underlying type is byte. New markets must stay at 255 or below; the highest value used
    /// now is 92.
    /// </summary>
    public enum MarketEnm : byte
    {
        /// <summary>
        /// The byte base means an unchecked cast of an int larger than 255 keeps only the low eight
        /// bits. For example, (MarketEnm)300 becomes 44, which is MRLMVVActivation, while a
        /// constant above 255 in this list fails to compile.
        /// </summary>
        PriRsv = 0,
        Spot = 1,
        Blokbud = 2,
        AvailableManuelReserve = 3,
        ManuelReserveBud = 4,
        ManuelReserveAktivering = 5,
        Nedbrud = 6,
        /// <summary>
        /// The value 7 has no member, so the numbering goes from Nedbrud (6) to LFC (8).
        /// </summary>
        LFC = 8,
        EkstraManuelReserve = 9,
        HandelsAnbefaling = 10,
        Trade = 11,
        EffectPlan = 12,
        Timebud = 13,
        TreLedsTarif = 14,
        FNRD2 = 15,
        FNRD1 = 16,
        GasKedelDrift = 17,
        Varmeproduktion = 18,
        Kommentar = 19,
        IntradayOffer = 20,
        IntradayActivation = 21,
        SRLAvailabilityBid = 22,
        MRLAvailabilityBid = 23,
        Ødrift = 24,
        FDRD2 = 25,
        FDRD1 = 26,
        IntradayOfferBEB = 27,
        IntradayActivationBEB = 28,
        BalanceMarket = 29,
        SRLActivation = 30,
        MRLActivation = 31,
        FRRABid = 32,
        FRRAAvailability = 33,
        STOR=34,
        DSPR=35,

        Spot15M=36,
        SRLBid=37,
        MRLBid=38,
        SRLMVVAvailabilityBid=39,
        MRLMVVAvailabilityBid=40,
        SRLMVVBid=41,
        MRLMVVBid=42,
        SRLMVVActivation=43,
        MRLMVVActivation=44,

        FixedPriceHedge=45,

        FFR = 48,

        aFRRCapacity = 72,
        aFRREnergy = 73,
        aFRRCapacity15 = 78,
        aFRREnergy15 = 79,

        mFRRCapacity15 = 80,
        mFRREnergy15 = 81,

        FCRDBuyback = 82,

        MfRREnergy15Activation = 83,

        PriceDependentDAH15 = 84,
        PriceDependentDAH30 = 85,

        BlockDAH15MResolution = 86,
        Intraday15 = 87,

        Intraday15Activation = 88,
        AfrrEnergy15Fine = 89,

        MfrrEnergy15Fine = 90,

        FDRD2Up = 91,
        FDRD2Down = 92,

        // Aliases: other names for the markets above
        PrimaryReserve = PriRsv,
        ElSpot = Spot,
        Block = Blokbud,
        BlockBid = Blokbud,
        Availability = AvailableManuelReserve,
        AvailabilityManuelReserve = AvailableManuelReserve,
        ManuelReserveAvailable = AvailableManuelReserve,
        ManuelReserve = ManuelReserveBud,
        RegulerkraftMarked = ManuelReserveBud,
        ManuelReserveActivation = ManuelReserveAktivering,
        ManualReserveActivation = ManuelReserveAktivering,
        Breakdown = Nedbrud,
        Uoplyst = Nedbrud,
        ExtraManuelReserve = EkstraManuelReserve,
        ManuelReserveExtra = EkstraManuelReserve,
        IntradayRecommendation = HandelsAnbefaling,
        IntradayTrade = Trade,
        Hour = Timebud,
        TimeBid = Timebud,
        Tariff = TreLedsTarif,
        ThreeTierTariff = TreLedsTarif,
        GasBoilerOperation = GasKedelDrift,
        HeatProduction = Varmeproduktion,
        Comment = Kommentar,
        Intraday = IntradayOffer,
        AccuBalance = Ødrift,
        AccumulatedBalancingMarket = Ødrift,
        IntradayBEB = IntradayOfferBEB,
        IntradayOfferBeb = IntradayOfferBEB,
        IntradayActivationBeb = IntradayActivationBEB,
        BalancingMarket = BalanceMarket,
        FRRA = FRRABid,
        /// <summary>
        /// These four aliases map to the MVV members (39, 40, 43, 44), not to the plain SRL and MRL
        /// members with similar names.
        /// </summary>
        DravoniaSRLAvailabilityBid = SRLMVVAvailabilityBid,
        DravoniaMRLAvailabilityBid = MRLMVVAvailabilityBid,
        DravoniaSRLActivation = SRLMVVActivation,
        DravoniaMRLActivation = MRLMVVActivation,
        /// <summary>
        /// C# is case-sensitive, so mFRREnergy15Activation and MfRREnergy15Activation are two legal
        /// names for the same value, 83.
        /// </summary>
        mFRREnergy15Activation = MfRREnergy15Activation
    }

    public enum FreqControledRsv
   {
      Primære_Reserver_DK1=1,
      Frekvensstyret_Normaldriftsreserve_DK2=2
   }

   /// <summary>
   /// All three values are negative, so a cast from any non-negative int never lands on one of
   /// them.
   /// </summary>
   public enum GKCalculation
   {
      TopGk=-100,
      MiddleGK=-101,
      BottomGK=-102
   }

    /// <summary>
    /// Used by ISignal models
    /// </summary>
   public enum RemoteStatus : int // processed in PbasSd.SaveRemoteResult(int remoteId, RemoteStatus status, bool setTimeProcessed, string logData = "")
   {
      /// <summary>
      /// The default 0 is DEPRECATED_NotStarted, so an unset status reads as that member rather
      /// than as Succeeded or Failed.
      /// </summary>
      DEPRECATED_NotStarted = 0,
      DEPRECATED_NOTFinished = 1,
      Succeeded = 2,
      Failed = 3,
      Siemens = 4
   }
}
