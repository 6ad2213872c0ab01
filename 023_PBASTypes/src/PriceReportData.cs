/*
 * Holds one hour of price report values (a spot price, two forecasts, up and down pairs, plans and
 * a metered figure) as a data contract for serialization. All values live in plain backing fields.
 * The hour is kept as a SmartDate, and two read-only DateTime views are derived from it. Because
 * only the properties carry DataMember, the serialized form uses the property names, and the
 * backing fields are not written themselves.
 */
using System.Runtime.Serialization;

namespace PBASTypes
{
    [DataContract()]
    public class PriceReportData
    {
        /// <summary>
        /// Sets every value except FNRUp and FNRDown, which stay at 0 until assigned. Note the
        /// parameter order: Forecast10 comes before Forecast09, so callers passing values by
        /// position must keep that order.
        /// </summary>
        public PriceReportData(SmartDate pHour, decimal pSpotPrice, decimal pForecast10, decimal pForecast09,
            decimal pRegUp, decimal pRegDown, decimal pPriUp, decimal pPriDown, decimal pAvbUp, decimal pAvbDown, decimal pEffektPlan, decimal pSpotplan, decimal pMeteredTSO)
        {

            myHour = pHour;
            SpotPrice = pSpotPrice;
            Forecast10 = pForecast10;
            Forecast09 = pForecast09;
            RegUp = pRegUp;
            RegDown = pRegDown;
            PriUp = pPriUp;
            PriDown = pPriDown;
            AvbUp = pAvbUp;
            // The pAvbDown argument is stored in the AvbDwon property, which is also its
            // serialized member name.
            AvbDwon = pAvbDown;
            EffektPlan = pEffektPlan;
            Spotplan = pSpotplan;
            MeteredTSO = pMeteredTSO;
        }

        [DataMember()]
        public decimal EffektPlan
        {
            get
            {
                return _EffektPlan;
            }
            set
            {
                _EffektPlan = value;
            }
        }

        [DataMember()]
        public decimal Spotplan
        {
            get
            {
                return _Spotplan;
            }
            set
            {
                _Spotplan = value;
            }
        }

        [DataMember()]
        public decimal MeteredTSO
        {
            get
            {
                return _MeteredTSO;
            }
            set
            {
                _MeteredTSO = value;
            }
        }
        /// <summary>
        /// Backing fields for the three properties above; they are declared after the properties
        /// that use them.
        /// </summary>
        private decimal _EffektPlan;
        private decimal _Spotplan;
        private decimal _MeteredTSO;


        /// <summary>
        /// Always derived from myHour.Local. Any value assigned here is discarded, including one
        /// supplied during deserialization, so the result depends only on myHour.
        /// </summary>
        [DataMember()]
        public System.DateTime HourLocal
        {
            get
            {
                return myHour.Local;
            }
            set
            {
            }
        }

        /// <summary>
        /// Always derived from myHour.Utc0. As with HourLocal, the empty setter drops assigned
        /// values, so this stays consistent with myHour.
        /// </summary>
        [DataMember()]
        public System.DateTime HourUTC
        {
            get
            {
                return myHour.Utc0;
            }
            set
            {
            }
        }
        private SmartDate _myHour;

        /// <summary>
        /// Source of both HourLocal and HourUTC. It is serialized as well, so the hour appears in
        /// the output three times: once as a SmartDate and twice as DateTime.
        /// </summary>
        [DataMember()]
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

        private decimal _SpotPrice;

        [DataMember()]
        public decimal SpotPrice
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

        private decimal _Forecast09;

        [DataMember()]
        public decimal Forecast09
        {
            get
            {
                return this._Forecast09;
            }
            set
            {
                this._Forecast09 = value;
            }
        }

        private decimal _Forecast10;

        [DataMember()]
        public decimal Forecast10
        {
            get
            {
                return this._Forecast10;
            }
            set
            {
                this._Forecast10 = value;
            }
        }

        private decimal _RegUp;

        [DataMember()]
        public decimal RegUp
        {
            get
            {
                return this._RegUp;
            }

            set
            {
                this._RegUp = value;
            }
        }

        private decimal _RegDown;

        [DataMember()]
        public decimal RegDown
        {
            get
            {
                return this._RegDown;
            }

            set
            {
                this._RegDown = value;
            }
        }

        private decimal _AvbUp;

        [DataMember()]
        public decimal AvbUp
        {
            get
            {
                return this._AvbUp;
            }
            set
            {
                this._AvbUp = value;
            }
        }

        private decimal _AvbDwon;

        [DataMember()]
        public decimal AvbDwon
        {
            get
            {
                return this._AvbDwon;
            }
            set
            {
                this._AvbDwon = value;
            }
        }

        /// <summary>
        /// FNRUp and FNRDown are not constructor parameters, so each new instance starts with both
        /// at 0 until they are set.
        /// </summary>
        private decimal _FNRUp;

        [DataMember()]
        public decimal FNRUp
        {
            get
            {
                return this._FNRUp;
            }
            set
            {
                this._FNRUp = value;
            }
        }

        private decimal _FNRDown;

        [DataMember()]
        public decimal FNRDown
        {
            get
            {
                return this._FNRDown;
            }
            set
            {
                this._FNRDown = value;
            }
        }

        private decimal _PriUp;

        [DataMember()]
        public decimal PriUp
        {
            get
            {
                return this._PriUp;
            }
            set
            {
                this._PriUp = value;
            }
        }

        private decimal _PriDown;

        [DataMember()]
        public decimal PriDown
        {
            get
            {
                return this._PriDown;
            }
            set
            {
                this._PriDown = value;
            }
        }
    }
}
