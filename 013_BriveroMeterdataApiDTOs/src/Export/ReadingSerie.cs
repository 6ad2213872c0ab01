/*
 * One XML series: Type becomes an attribute, and Units and Readings become wrapper elements
 * holding Unit and Reading items.
 */
using System.Xml.Serialization;

namespace Brivero.MeterdataApi.DTOs.Export
{
    public class ReadingSerie
    {
        [XmlAttribute]
        public string Type { get; set; }
        [XmlArrayItem("Unit")]
        public string[] Units { get; set; }
        [XmlArrayItem("Reading")]
        public Reading[] Readings { get; set; }
    }
}
