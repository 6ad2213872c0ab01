/*
 * One XML reading whose value and UTC start and end times are written as attributes of its
 * element.
 */
using System;
using System.Xml.Serialization;

namespace Brivero.MeterdataApi.DTOs.Export
{
    public class Reading
    {
        [XmlAttribute]
        public double Value { get; set; }

        [XmlAttribute]
        public DateTime StartTimeUTC { get; set; }

        [XmlAttribute]
        public DateTime EndTimeUTC { get; set; }
    }
}
