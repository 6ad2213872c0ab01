/*
 * Splits a 21-digit meter point id into its numbered parts and flags whether the id has that
 * shape. Two constructors take the id, one of them also a meterpoint Guid. Each checks the id with
 * a regex and, when it passes, fills every part from fixed substrings; when it fails, the parts
 * keep their zero or null defaults. A third constructor takes the parts ready-made and only checks
 * the id.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace Brivero.MeterdataApi.DTOs
{
    [DataContract]
    public class MPANV1
    {
        [DataMember(Order = 1)]
        public string ID { get; private set; }
        [DataMember(Order = 2)]
        public int ProfileClass { get; private set; }
        [DataMember(Order = 3)]
        public int MeterTimeSwitchCode { get; private set; }
        [DataMember(Order = 4)]
        public int LLFClassID { get; private set; }
        [DataMember(Order = 5)]
        public int DistributorID { get; private set; }
        [DataMember(Order = 6)]
        public string Distributor { get; private set; }
        [DataMember(Order = 7)]
        public int Identifier { get; private set; }
        [DataMember(Order = 8)]
        public int CheckDigit { get; private set; }
        [DataMember(Order = 9)]
        public long Core { get; private set; }
        [DataMember(Order = 10)]
        public Dictionary<DateTime, LLFDataPointV1> LLFDataPoints { get; set; }
        [DataMember(Order = 11)]
        public bool IsValidMPAN { get; private set; }
        [DataMember(Order = 12)]
        public Guid MeterpointID { get; private set; }

        /// <summary>
        /// Sets IsValidMPAN from the id alone; the given parts are stored without being compared
        /// with it, and Distributor is left null.
        /// </summary>
        public MPANV1(string id, Guid meterpointID, int profileClass, int meterTimeSwitchCode, int llfClassId, int distributorId,
            int identifier, int checkDigit, long core, Dictionary<DateTime, LLFDataPointV1> llfDataPoints = null)
        {
            ID = id;
            MeterpointID = meterpointID;
            IsValidMPAN = CheckId(ID);
            ProfileClass = profileClass;
            MeterTimeSwitchCode = meterTimeSwitchCode;
            LLFClassID = llfClassId;
            DistributorID = distributorId;
            Identifier = identifier;
            CheckDigit = checkDigit;
            Core = core;
            LLFDataPoints = llfDataPoints;
        }

        /// <summary>
        /// MeterpointID stays the empty Guid here.
        /// </summary>
        public MPANV1(string id)
        {
            var isValidMPAN = CheckId(id);
            ID = id;
            IsValidMPAN = isValidMPAN;
            // The parsers assume 21 digits, so they run only after the check; a shorter id would
            // make Substring throw.
            if (isValidMPAN)
            {
                ProfileClass = GetProfileClass(id);
                MeterTimeSwitchCode = GetMeterTimeSwitchCode(id);
                LLFClassID = GetLineLossFactor(id);
                DistributorID = GetDistributorId(id);
                Distributor = GetDistributor(id);
                Identifier = GetIdentifier(id);
                CheckDigit = GetCheckDigit(id);
                Core = GetCore(id);
            }
        }
        /// <summary>
        /// Parses the id the same way as the id-only constructor and also stores the meterpoint
        /// Guid.
        /// </summary>
        public MPANV1(string id, Guid meterpointID)
        {
            var isValidMPAN = CheckId(id);
            ID = id;
            MeterpointID = meterpointID;
            IsValidMPAN = isValidMPAN;
            if (isValidMPAN)
            {
                ProfileClass = GetProfileClass(id);
                MeterTimeSwitchCode = GetMeterTimeSwitchCode(id);
                LLFClassID = GetLineLossFactor(id);
                DistributorID = GetDistributorId(id);
                Distributor = GetDistributor(id);
                Identifier = GetIdentifier(id);
                CheckDigit = GetCheckDigit(id);
                Core = GetCore(id);
            }
        }

        private bool CheckId(string id)
        {
            // Requires the whole string to be 21 digits; a null id makes Regex.IsMatch throw.
            return Regex.IsMatch(id, @"^\d{21}$");
        }
        private int GetProfileClass(string id)
        {
            // Digits 0–1; for the id 018011231412345678901 this gives 1.
            return int.Parse(id.Substring(0, 2));
        }
        private int GetMeterTimeSwitchCode(string id)
        {
            // Digits 2–4, giving 801 in that example.
            return int.Parse(id.Substring(2, 3));
        }
        private int GetLineLossFactor(string id)
        {
            // Digits 5–7, the class id, giving 123 in the example.
            return int.Parse(id.Substring(5, 3));
        }
        private long GetCore(string id)
        {
            // Everything from index 8, which is thirteen digits and so needs a long: 1412345678901
            // in the example.
            return long.Parse(id.Substring(8));
        }
        private int GetDistributorId(string id)
        {
            // Digits 8–9, which are also the first two digits of Core; 14 in the example.
            return int.Parse(id.Substring(8, 2));
        }
        private string GetDistributor(string id)
        {
            // Maps the same two digits to an EDistributor name, so 14 gives "MIDE"; a code without
            // a member gives null.
            return Enum.GetName(typeof(EDistributor), Convert.ToInt32(id.Substring(8, 2)));
        }
        private int GetIdentifier(string id)
        {
            // Digits 10–17; eight digits fit in an int, giving 12345678 in the example.
            return int.Parse(id.Substring(10, 8));
        }
        private int GetCheckDigit(string id)
        {
            // The last three digits, 18–20, giving 901 in the example.
            return int.Parse(id.Substring(18, 3));
        }
    }
}
