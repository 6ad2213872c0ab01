/*
 * Holds one report period's figures for one power plant and turns them into serializable report
 * values. The constructor stores the plant name, the production flag, the time (myHour), the
 * language and the period as a string. Getters derive date and period labels from myHour,
 * ReportPeriods and Language. Nullable quantity and price inputs feed derived money values, and
 * Income totals them. ValueSpot, ValueIntraday and the reserve values cache their result in their
 * backing field on the first read, so their inputs must be set before that read. Setting a cached
 * value to null makes the next read compute it again.
 */
#pragma warning disable BC2001
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Microsoft.VisualBasic;
namespace PBASTypes
{
    [DataContract]
    public class PlantReportData
    {
        /// <summary>
        /// Leaves every field at its default, so ReportPeriods stays null and the period getters
        /// take their default branches until ReportPeriods is set.
        /// </summary>
        public PlantReportData()
        {
        }

        public PlantReportData(string pPowerPlantName, bool pProduction, SmartDate pHour, ReportPeriodEnm pReportPeriod, Languages2 pLanguage)
        {
            PowerPlantName = pPowerPlantName;
            myHour = pHour;
            Production = pProduction;
            Language = pLanguage;
            // Only the four listed enum values are mapped; any other value leaves ReportPeriods
            // null, and the string switches in LocalPeriodStr and LocalPeriodStrAndMonth then fall
            // to their default branches.
            switch (pReportPeriod)
            {
                case ReportPeriodEnm.Hour:
                    {
                        ReportPeriods = "Hour";
                        break;
                    }

                case ReportPeriodEnm.Day:
                    {
                        ReportPeriods = "Day";
                        break;
                    }

                case ReportPeriodEnm.Min15:
                    {
                        ReportPeriods = "Min15";
                        break;
                    }

                case ReportPeriodEnm.Min30:
                    {
                        ReportPeriods = "Min30";
                        break;
                    }
            }
        }

        [DataMember]
        public DateTime HourUTC
        {
            get
            {
                // Derived from myHour on every read, so it always matches the current myHour.
                return myHour.Utc0;
            }

            // This setter and every other empty setter in the class ignore the value given, so a
            // value arriving from outside is dropped and the getter keeps deriving it from the
            // stored inputs.
            set
            {
            }
        }

        [DataMember]
        public DateTime HourLocal
        {
            get
            {
                return myHour.Local;
            }

            set
            {
            }
        }

        [DataMember]
        public DateTime HourLocalPlus30
        {
            get
            {
                // The local time shifted by 30 minutes: a local time of 14:00 gives 14:30.
                return myHour.Local.AddMinutes(30);
            }

            set
            {
            }
        }

        /// <summary>
        /// The single time input that every date and period string in this class reads; nothing
        /// else holds the period's time.
        /// </summary>
        private SmartDate _myHour;
        [DataMember]
        public SmartDate myHour
        {
            get
            {
                return this._myHour;
            }

            set
            {
                this._myHour = value;
            }
        }

        [DataMember]
        public string LocalDateStr
        {
            get
            {
                return this.myHour.LocalDateString;
            }

            set
            {
            }
        }

        /// <summary>
        /// No getter or setter in this class reads or writes this field.
        /// </summary>
        private string _LocalHourStr;
        [DataMember]
        public string LocalPeriodStr
        {
            get
            {
                // A null ReportPeriods becomes an empty string here, so it matches no case and
                // takes the default branch, which gives the same text as "Hour".
                switch (ReportPeriods ?? "")
                {
                    case "Hour":
                        {
                            return myHour.LocalHourIntervalString;
                        }

                    case "Day":
                        {
                            // Day and month come from int.ToString, so there are no leading zeros:
                            // day 5 of month 3 gives "5/3". GetLocalFromTimezone is called twice
                            // with the same argument, once for each part.
                            return myHour.GetLocalFromTimezone(1).Day.ToString() + "/" + myHour.GetLocalFromTimezone(1).Month.ToString();
                        }

                    case "Min15":
                        {
                            // The 15 and 30 passed here match the period names "Min15" and "Min30"
                            // set by the constructor.
                            return myHour.LocalHourMinuteIntervalString(15);
                        }

                    case "Min30":
                        {
                            return myHour.LocalHourMinuteIntervalString(30);
                        }

                    default:
                        {
                            return myHour.LocalHourIntervalString;
                        }
                }
            }

            set
            {
            }
        }

        [DataMember]
        public string LocalPeriodStrAndMonth
        {
            get
            {
                // Each branch puts the same "day/month" prefix before the interval text of its
                // period. "Day", null and any other value fall to the default branch and get the
                // prefix alone, with no interval.
                switch (ReportPeriods ?? "")
                {
                    case "Hour":
                        {
                            // For day 5 of month 3 this gives "5/3 " followed by the hour interval
                            // string.
                            return myHour.GetLocalFromTimezone(1).Day.ToString() + "/" + myHour.GetLocalFromTimezone(1).Month.ToString() + " " + myHour.LocalHourIntervalString;
                        }

                    case "Min15":
                        {
                            return myHour.GetLocalFromTimezone(1).Day.ToString() + "/" + myHour.GetLocalFromTimezone(1).Month.ToString() + " " + myHour.LocalHourMinuteIntervalString(15);
                        }

                    case "Min30":
                        {
                            return myHour.GetLocalFromTimezone(1).Day.ToString() + "/" + myHour.GetLocalFromTimezone(1).Month.ToString() + " " + myHour.LocalHourMinuteIntervalString(30);
                        }

                    default:
                        {
                            return myHour.GetLocalFromTimezone(1).Day.ToString() + "/" + myHour.GetLocalFromTimezone(1).Month.ToString();
                        }
                }
            }

            set
            {
            }
        }

        [DataMember]
        public string Month
        {
            get
            {
                // The month number without a leading zero, so month 3 gives "3".
                return myHour.GetLocalFromTimezone(1).Month.ToString();
            }

            set
            {
            }
        }

        [DataMember]
        public string ProductionDate
        {
            get
            {
                // The weekday comes from UgeDag for the selected Language, and the date
                // follows the fixed pattern dd/MM yyyy whatever the language.
                return myHour.UgeDag(this.Language) + " d." + Strings.Format(myHour.Local, "dd/MM yyyy");
            }

            set
            {
            }
        }

        public string DateString
        {
            get
            {
                // The property has no DataMember attribute, so it is not serialized. UK puts the
                // month first; DE, DK and any other language put the day first: day 5 of month 3
                // gives "5-3-" plus the year for DK and "3-5-" plus the year for UK.
                switch (Language)
                {
                    case Languages2.DE:
                        {
                            return myHour.GetLocalFromTimezone(1).Day.ToString() + "-" + myHour.GetLocalFromTimezone(1).Month.ToString() + "-" + myHour.GetLocalFromTimezone(1).Year.ToString();
                        }

                    case Languages2.DK:
                        {
                            return myHour.GetLocalFromTimezone(1).Day.ToString() + "-" + myHour.GetLocalFromTimezone(1).Month.ToString() + "-" + myHour.GetLocalFromTimezone(1).Year.ToString();
                        }

                    case Languages2.UK:
                        {
                            return myHour.GetLocalFromTimezone(1).Month.ToString() + "-" + myHour.GetLocalFromTimezone(1).Day.ToString() + "-" + myHour.GetLocalFromTimezone(1).Year.ToString();
                        }

                    default:
                        {
                            return myHour.GetLocalFromTimezone(1).Day.ToString() + "-" + myHour.GetLocalFromTimezone(1).Month.ToString() + "-" + myHour.GetLocalFromTimezone(1).Year.ToString();
                        }
                }
            }

            set
            {
            }
        }

        [DataMember]
        public string GeneratedTime
        {
            get
            {
                // The clock is read each time the getter runs, so the text shows when it was read
                // or serialized, not the report hour. Only the pattern differs by language.
                DateTime dt = DateTime.Now;
                switch (Language)
                {
                    case Languages2.DE:
                        {
                            return " d." + Strings.Format(dt, "dd/MM HH:mm");
                        }

                    case Languages2.DK:
                        {
                            return " d." + Strings.Format(dt, "dd/MM kl. HH:mm");
                        }

                    case Languages2.UK:
                        {
                            return " d." + Strings.Format(dt, "MM-dd HH:mm");
                        }

                    default:
                        {
                            return " d." + Strings.Format(dt, "dd/MM HH:mm");
                        }
                }
            }

            set
            {
            }
        }

        private int _PowerPlantID;
        [DataMember]
        public int PowerPlantID
        {
            get
            {
                return this._PowerPlantID;
            }

            set
            {
                this._PowerPlantID = value;
            }
        }

        private string _PowerPlantName;
        [DataMember]
        public string PowerPlantName
        {
            get
            {
                return this._PowerPlantName;
            }

            set
            {
                this._PowerPlantName = value;
            }
        }

        /// <summary>
        /// Selects the wording and layout in ProductionDate, DateString, GeneratedTime and
        /// ProductionName. A value other than DE, DK or UK gets the same result as DK in
        /// ProductionName and the same as DE in GeneratedTime.
        /// </summary>
        private Languages2 _Language;
        [DataMember]
        public Languages2 Language
        {
            get
            {
                return this._Language;
            }

            set
            {
                this._Language = value;
            }
        }

        private bool _Production;
        [DataMember]
        public bool Production
        {
            get
            {
                return this._Production;
            }

            set
            {
                this._Production = value;
            }
        }

        /// <summary>
        /// Kept as a string, not as the enum, and the switches below compare it case-sensitively
        /// with "Hour", "Day", "Min15" and "Min30", so any other spelling is handled like null.
        /// </summary>
        private string _ReportPeriods;
        [DataMember]
        public string ReportPeriods
        {
            get
            {
                return this._ReportPeriods;
            }

            set
            {
                this._ReportPeriods = value;
            }
        }

        [DataMember]
        public string ProductionName
        {
            get
            {
                // The flag picks the production word when true and the consumption word when
                // false. The default branches fall back to the DK words.
                if (Production)
                {
                    switch (this.Language)
                    {
                        case Languages2.DE:
                            {
                                return "Produktion";
                            }

                        case Languages2.DK:
                            {
                                return "Produktion";
                            }

                        case Languages2.UK:
                            {
                                return "Production";
                            }

                        default:
                            {
                                return "Produktion";
                            }
                    }
                }
                else
                {
                    switch (this.Language)
                    {
                        case Languages2.DE:
                            {
                                return "Verbrauch";
                            }

                        case Languages2.DK:
                            {
                                return "Forbrug";
                            }

                        case Languages2.UK:
                            {
                                return "Consumption";
                            }

                        default:
                            {
                                return "Forbrug";
                            }
                    }
                }
            }

            set
            {
            }
        }

        private decimal? _Spotplan;
        [DataMember]
        public decimal? Spotplan
        {
            get
            {
                return this._Spotplan;
            }

            set
            {
                this._Spotplan = value;
            }
        }

        private decimal? _SpotPrice;
        [DataMember]
        public decimal? SpotPrice
        {
            get
            {
                return this._SpotPrice;
            }

            set
            {
                this._SpotPrice = value;
            }
        }

        /// <summary>
        /// Caches the spot value: once a read has filled this field, later changes to Spotplan,
        /// SpotPrice or Production are not reflected until ValueSpot is set to null.
        /// </summary>
        private decimal? _ValueSpot;
        [DataMember]
        public decimal? ValueSpot
        {
            get
            {
                if (Information.IsNothing(_ValueSpot))
                {
                    // Missing plan or price counts as zero. Spotplan 10 at SpotPrice 40 gives 400
                    // for production and -400 for consumption, so consumption enters Income as a
                    // cost.
                    if (Production)
                    {
                        _ValueSpot = Spotplan.GetValueOrDefault() * SpotPrice.GetValueOrDefault();
                    }
                    else
                    {
                        _ValueSpot = Spotplan.GetValueOrDefault() * SpotPrice.GetValueOrDefault() * -1m;
                    }
                }

                return this._ValueSpot;
            }

            set
            {
                this._ValueSpot = value;
            }
        }

        private decimal? _SpotPrognose;
        [DataMember]
        public decimal? SpotPrognose
        {
            get
            {
                return this._SpotPrognose;
            }

            set
            {
                this._SpotPrognose = value;
            }
        }

        private decimal? _BalancePriceUp;
        [DataMember]
        public decimal? BalancePriceUp
        {
            get
            {
                return this._BalancePriceUp;
            }

            set
            {
                this._BalancePriceUp = value;
            }
        }

        private decimal? _BalancePriceDown;
        [DataMember]
        public decimal? BalancePriceDown
        {
            get
            {
                return this._BalancePriceDown;
            }

            set
            {
                this._BalancePriceDown = value;
            }
        }

        private decimal? _ReBAPPriceEUR;
        [DataMember]
        public decimal? ReBAPPriceEUR
        {
            get
            {
                return this._ReBAPPriceEUR;
            }

            set
            {
                this._ReBAPPriceEUR = value;
            }
        }

        private decimal? _BalancePrice;
        [DataMember]
        public decimal? BalancePrice
        {
            get
            {
                return this._BalancePrice;
            }

            set
            {
                this._BalancePrice = value;
            }
        }

        /// <summary>
        /// Returns Spotplan plus Intraday Up minus Intraday Down.
        /// </summary>
        [DataMember]
        public decimal ProductionPlan
        {
            get
            {
                // Missing inputs count as zero, so the result is never null: Spotplan 10, up 3 and
                // down 1 give 12, and all three unset give 0.
                return Spotplan.GetValueOrDefault() + IntraDayTradeUpMWH.GetValueOrDefault() - IntraDayTradeDownMWH.GetValueOrDefault();
            }
        }

        [DataMember]
        public decimal? ValueBalance
        {
            get
            {
                decimal? RetVal;
                decimal? cell;
                // Returns null when either the TSO meter reading or the balance price is missing;
                // Income then counts it as zero. Both sides of the non-short-circuit | are always
                // evaluated.
                if (!MeteredTSO.HasValue | !BalancePrice.HasValue)
                {
                    RetVal = default;
                }
                else
                {
                    // The metered deviation from the plan is priced and made positive, so the
                    // value is the same either way. MeteredTSO 12, plan 10 and price 30 give |2 ×
                    // 30| = 60, and MeteredTSO 8 gives |-2 × 30| = 60.
                    cell = MeteredTSO - ProductionPlan;

                    cell = cell * BalancePrice;
                    // cell has a value here because both inputs were checked above and
                    // ProductionPlan is not nullable.
                    if (cell.HasValue)
                    {
                        RetVal = Math.Abs(cell.Value);
                    }
                    else
                        RetVal = cell;
                }

                return RetVal;
            }
        }

        [DataMember]
        public decimal? BalanceKraftMWH
        {
            get
            {
                // The EffectPlan getter returns 0 when no plan is set, so only a missing
                // MeteredSRO makes this null: MeteredSRO 9 with no plan gives 9, and with plan 7
                // gives 2.
                decimal? _MeteredSRO = MeteredSRO;
                decimal? _EffectPlan = EffectPlan;
                if (!_MeteredSRO.HasValue | !_EffectPlan.HasValue)
                    return default;
                else
                    return _MeteredSRO - _EffectPlan;
            }
        }

        private decimal? _IntraDayTradeUpMWH;
        [DataMember]
        public decimal? IntraDayTradeUpMWH
        {
            get
            {
                return this._IntraDayTradeUpMWH;
            }

            set
            {
                this._IntraDayTradeUpMWH = value;
            }
        }

        private decimal? _IntraDayTradeUpPrice;
        [DataMember]
        public decimal? IntraDayTradeUpPrice
        {
            get
            {
                return this._IntraDayTradeUpPrice;
            }

            set
            {
                this._IntraDayTradeUpPrice = value;
            }
        }

        private decimal? _IntraDayTradeDownMWH;
        [DataMember]
        public decimal? IntraDayTradeDownMWH
        {
            get
            {
                return this._IntraDayTradeDownMWH;
            }

            set
            {
                this._IntraDayTradeDownMWH = value;
            }
        }

        private decimal? _IntraDayTradeDownPrice;
        [DataMember]
        public decimal? IntraDayTradeDownPrice
        {
            get
            {
                return this._IntraDayTradeDownPrice;
            }

            set
            {
                this._IntraDayTradeDownPrice = value;
            }
        }

        [DataMember]
        public decimal? IntraDayTradeTotalMWH
        {
            get
            {
                decimal? up = IntraDayTradeUpMWH;
                decimal? dn = IntraDayTradeDownMWH;

                // Unlike ProductionPlan, both sides must be present: up 10 and down 4 give 6, but
                // up 10 with down unset gives null.
                if (!up.HasValue | !dn.HasValue)
                    return default;
                return up.GetValueOrDefault() - dn.GetValueOrDefault();
            }

            set
            {
            }
        }

        [DataMember]
        public decimal? IntraDayTradePrice
        {
            get
            {
                decimal? temp;
                decimal UpInt = 0m;
                decimal? RetVal;

                // The product needs both MWh and price; when they are present it cannot be null,
                // so .Value is safe here. A pair with a missing part adds nothing.
                if (!Information.IsNothing(IntraDayTradeUpMWH) & !Information.IsNothing(IntraDayTradeUpPrice))
                {
                    temp = (IntraDayTradeUpMWH * IntraDayTradeUpPrice);
                    UpInt = temp.Value;
                }

                if (!Information.IsNothing(IntraDayTradeDownMWH) & !Information.IsNothing(IntraDayTradeDownPrice))
                {
                    temp = (IntraDayTradeDownMWH * IntraDayTradeDownPrice);
                    // Down trades are subtracted from the up amount, so UpInt holds the net traded
                    // money.
                    UpInt = UpInt - temp.Value;
                }

                // The net money divided by the net MWh gives a volume-weighted price. Up 10 MWh at
                // 50 and down 4 MWh at 40 give (500 - 160) / 6 ≈ 56.67. A zero or missing net
                // volume, including a missing side, returns 0 instead of dividing.
                temp = IntraDayTradeTotalMWH;
                if (temp.GetValueOrDefault() != 0)
                {
                    RetVal = UpInt / temp;
                }
                else
                {
                    RetVal = 0m;
                }

                return RetVal;
            }

            set
            {
            }
        }

        private decimal? _ValueIntraday;
        [DataMember]
        public decimal? ValueIntraday
        {
            get
            {
                // Cached like ValueSpot. It starts at 0 before the pairs are applied, so after the
                // first read the field is never null and later input changes are not picked up
                // until ValueIntraday is set to null.
                if (Information.IsNothing(_ValueIntraday))
                {
                    _ValueIntraday = 0m;

                    if (!Information.IsNothing(IntraDayTradeUpMWH) & !Information.IsNothing(IntraDayTradeUpPrice))
                    {
                        decimal? cell;
                        cell = IntraDayTradeUpMWH * IntraDayTradeUpPrice;
                        // Up trade money is added and down trade money subtracted: up 10 at 50 and
                        // down 4 at 40 give 500 - 160 = 340. A pair with a missing MWh or price is
                        // skipped.
                        _ValueIntraday = _ValueIntraday + cell;
                    }

                    if (!Information.IsNothing(IntraDayTradeDownMWH) & !Information.IsNothing(IntraDayTradeDownPrice))
                    {
                        decimal? cell;
                        cell = IntraDayTradeDownMWH * IntraDayTradeDownPrice;
                        _ValueIntraday = _ValueIntraday - cell;
                    }
                }

                return _ValueIntraday;
            }

            set
            {
                this._ValueIntraday = value;
            }
        }

        private decimal? _EffectPlan;
        [DataMember]
        public decimal? EffectPlan
        {
            get
            {
                // The getter never returns null: an unset plan reads as 0, which is why
                // BalanceKraftMWH always treats the plan as present.
                decimal RetVal = 0m;

                if (!Information.IsNothing(_EffectPlan))
                {
                    RetVal = RetVal + _EffectPlan.Value;
                }

                return RetVal;
            }
            set
            {
                this._EffectPlan = value;
            }
        }

        private decimal? _MeteredSRO;
        [DataMember]
        public decimal? MeteredSRO
        {
            get
            {
                return this._MeteredSRO;
            }
            set
            {
                this._MeteredSRO = value;
            }
        }

        private decimal? _MeteredTSO;
        [DataMember]
        public decimal? MeteredTSO
        {
            get
            {
                return this._MeteredTSO;
            }
            set
            {
                this._MeteredTSO = value;
            }
        }

        private decimal? _ManRsvAvbUpMWH;
        [DataMember]
        public decimal? ManRsvAvbUpMWH
        {
            get
            {
                return this._ManRsvAvbUpMWH;
            }

            set
            {
                this._ManRsvAvbUpMWH = value;
            }
        }

        private decimal? _ManRsvAvbUpPrice;
        [DataMember]
        public decimal? ManRsvAvbUpPrice
        {
            get
            {
                return this._ManRsvAvbUpPrice;
            }

            set
            {
                this._ManRsvAvbUpPrice = value;
            }
        }

        private decimal? _ManRsvAvbDownMWH;
        [DataMember]
        public decimal? ManRsvAvbDownMWH
        {
            get
            {
                return this._ManRsvAvbDownMWH;
            }

            set
            {
                this._ManRsvAvbDownMWH = value;
            }
        }

        private decimal? _ManRsvAvbDownPrice;
        [DataMember]
        public decimal? ManRsvAvbDownPrice
        {
            get
            {
                return this._ManRsvAvbDownPrice;
            }

            set
            {
                this._ManRsvAvbDownPrice = value;
            }
        }

        private decimal? _ValueManRsvAvbUp;
        [DataMember]
        public decimal? ValueManRsvAvbUp
        {
            get
            {
                // Cached on first read; a missing MWh or price counts as zero, so 5 MWh with no
                // price gives 0, and that 0 stays until the property is set to null.
                if (Information.IsNothing(_ValueManRsvAvbUp))
                {
                    _ValueManRsvAvbUp = ManRsvAvbUpMWH.GetValueOrDefault() * ManRsvAvbUpPrice.GetValueOrDefault();
                }

                return this._ValueManRsvAvbUp;
            }

            set
            {
                this._ValueManRsvAvbUp = value;
            }
        }

        private decimal? _ValueManRsvAvbDown;
        [DataMember]
        public decimal? ValueManRsvAvbDown
        {
            get
            {
                // Same caching and zero rules as ValueManRsvAvbUp. This value is not negated, so
                // it adds to Income like the up side.
                if (Information.IsNothing(_ValueManRsvAvbDown))
                {
                    _ValueManRsvAvbDown = ManRsvAvbDownMWH.GetValueOrDefault() * ManRsvAvbDownPrice.GetValueOrDefault();
                }

                return this._ValueManRsvAvbDown;
            }

            set
            {
                this._ValueManRsvAvbDown = value;
            }
        }

        private decimal? _PriFnrAvbUpMWH;
        [DataMember]
        public decimal? PriFnrAvbUpMWH
        {
            get
            {
                return this._PriFnrAvbUpMWH;
            }

            set
            {
                this._PriFnrAvbUpMWH = value;
            }
        }

        private decimal? _PriFnrAvbUpPrice;
        [DataMember]
        public decimal? PriFnrAvbUpPrice
        {
            get
            {
                return this._PriFnrAvbUpPrice;
            }

            set
            {
                this._PriFnrAvbUpPrice = value;
            }
        }

        private decimal? _PriFnrAvbDownMWH;
        [DataMember]
        public decimal? PriFnrAvbDownMWH
        {
            get
            {
                return this._PriFnrAvbDownMWH;
            }

            set
            {
                this._PriFnrAvbDownMWH = value;
            }
        }

        private decimal? _PriFnrAvbDownPrice;
        [DataMember]
        public decimal? PriFnrAvbDownPrice
        {
            get
            {
                return this._PriFnrAvbDownPrice;
            }

            set
            {
                this._PriFnrAvbDownPrice = value;
            }
        }

        private decimal? _ValuePriFNRAvbUpDown;

        [DataMember]
        public decimal? ValuePriFNRAvbUpDown
        {
            get
            {
                // Both the up and the down availability are added, not netted: up 5 at 10 plus
                // down 3 at 20 gives 50 + 60 = 110. Missing inputs count as zero, and the sum is
                // cached until set to null.
                if (Information.IsNothing(_ValuePriFNRAvbUpDown))
                {
                    _ValuePriFNRAvbUpDown = PriFnrAvbUpMWH.GetValueOrDefault() * PriFnrAvbUpPrice.GetValueOrDefault();
                    decimal cell = PriFnrAvbDownMWH.GetValueOrDefault() * PriFnrAvbDownPrice.GetValueOrDefault();
                    _ValuePriFNRAvbUpDown = _ValuePriFNRAvbUpDown + cell;
                }

                return this._ValuePriFNRAvbUpDown;
            }

            set
            {
                this._ValuePriFNRAvbUpDown = value;
            }
        }

        private decimal? _ValueManRsvActivationUp;
        [DataMember]
        public decimal? ValueManRsvActivationUp
        {
            get
            {
                // Cached product of the activated up MWh and price; missing inputs count as zero.
                if (Information.IsNothing(_ValueManRsvActivationUp))
                {
                    _ValueManRsvActivationUp = ActivatedManRsvUpMWH.GetValueOrDefault() * ActivatedManRsvUpPrice.GetValueOrDefault();
                }

                return this._ValueManRsvActivationUp;
            }

            set
            {
                this._ValueManRsvActivationUp = value;
            }
        }

        private decimal? _ValueManRsvActivationDown;
        [DataMember]
        public decimal? ValueManRsvActivationDown
        {
            get
            {
                if (Information.IsNothing(_ValueManRsvActivationDown))
                {
                    // The down activation is negated, so it lowers Income: 2 MWh at 30 gives -60.
                    // The result is cached like the other values.
                    _ValueManRsvActivationDown = ActivatedManRsvDownMWH.GetValueOrDefault() * ActivatedManRsvDownPrice.GetValueOrDefault();
                    _ValueManRsvActivationDown = _ValueManRsvActivationDown * -1m;
                }

                return _ValueManRsvActivationDown;
            }

            set
            {
                this._ValueManRsvActivationDown = value;
            }
        }

        private decimal? _ActivatedManRsvUpMWH;
        [DataMember]
        public decimal? ActivatedManRsvUpMWH
        {
            get
            {
                return this._ActivatedManRsvUpMWH;
            }

            set
            {
                this._ActivatedManRsvUpMWH = value;
            }
        }

        private decimal? _ActivatedManRsvUpPrice;
        [DataMember]
        public decimal? ActivatedManRsvUpPrice
        {
            get
            {
                return this._ActivatedManRsvUpPrice;
            }

            set
            {
                this._ActivatedManRsvUpPrice = value;
            }
        }

        private decimal? _ActivatedManRsvDownMWH;
        [DataMember]
        public decimal? ActivatedManRsvDownMWH
        {
            get
            {
                return this._ActivatedManRsvDownMWH;
            }

            set
            {
                this._ActivatedManRsvDownMWH = value;
            }
        }

        private decimal? _ActivatedManRsvDownPrice;
        [DataMember]
        public decimal? ActivatedManRsvDownPrice
        {
            get
            {
                return this._ActivatedManRsvDownPrice;
            }

            set
            {
                this._ActivatedManRsvDownPrice = value;
            }
        }

        private decimal? _ActivatedFNRUpMWH;
        [DataMember]
        public decimal? ActivatedFNRUpMWH
        {
            get
            {
                return this._ActivatedFNRUpMWH;
            }

            set
            {
                this._ActivatedFNRUpMWH = value;
            }
        }

        private decimal? _ActivatedFNRUpPrice;
        [DataMember]
        public decimal? ActivatedFNRUpPrice
        {
            get
            {
                return this._ActivatedFNRUpPrice;
            }

            set
            {
                this._ActivatedFNRUpPrice = value;
            }
        }

        private decimal? _ActivatedFNRDownMWH;
        [DataMember]
        public decimal? ActivatedFNRDownMWH
        {
            get
            {
                return this._ActivatedFNRDownMWH;
            }

            set
            {
                this._ActivatedFNRDownMWH = value;
            }
        }

        private decimal? _ActivatedFNRDownPrice;
        [DataMember]
        public decimal? ActivatedFNRDownPrice
        {
            get
            {
                return this._ActivatedFNRDownPrice;
            }

            set
            {
                this._ActivatedFNRDownPrice = value;
            }
        }


        [DataMember]
        public decimal Income
        {
            get
            {
                // Reading Income reads, and so caches, every lazily computed value. Nulls count as
                // zero, and ValueBalance is subtracted as an always non-negative cost. Spot 400,
                // activation up 60, activation down -60, intraday 340 and balance 60 with the rest
                // zero give 680.
                return
                    ValueSpot.GetValueOrDefault()                           +
                    ValueManRsvActivationUp.GetValueOrDefault()             +
                    ValueManRsvActivationDown.GetValueOrDefault()           +
                    ValueManRsvAvbUp.GetValueOrDefault()                    +
                    ValueManRsvAvbDown.GetValueOrDefault()                  +
                    ValuePriFNRAvbUpDown.GetValueOrDefault()                +
                    ValueIntraday.GetValueOrDefault()                       -
                    ValueBalance.GetValueOrDefault();
            }

            set
            {
            }
        }
    }
}
