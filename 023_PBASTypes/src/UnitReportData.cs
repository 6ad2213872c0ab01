using Brivero.MeterdataApi.DTOs;
using System;
using System.Runtime.Serialization;

namespace PBASTypes
{
    /// <summary>
    /// Only members marked DataMember are serialized. _myHour itself is not, so it travels only
    /// through the myHour property.
    /// </summary>
    [DataContract]
    public class UnitReportData
    {
        #region Properties

        SmartDate _myHour;
        /// <summary>
        /// Short format property does not follow model convention _myHour to be compatible with eg myHour.FromDate
        /// </summary>
        [DataMember]
        public DateTime HourUTC { get => myHour.Utc0; set { } }
        
        [DataMember]
        public SmartDate myHour { get => _myHour; set => _myHour = value; }
        #endregion

        /// <summary>
        /// The parameterless constructor leaves _myHour at its default until myHour is set.
        /// </summary>
        public UnitReportData()
        {
        }
    }
}
