/*
 * XmlElement writes each series as a repeated ReadingSerie element, with no element wrapping them.
 */
using System.Xml.Serialization;

namespace Brivero.MeterdataApi.DTOs.Export
{
    public class ReadingSeries
    {
        [XmlElement("ReadingSerie")]
        public ReadingSerie[] DataSeries { get; set; }
    }
}
