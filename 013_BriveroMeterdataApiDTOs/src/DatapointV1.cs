/*
 * Carries one meter interval with its energy value, its data status and two applied-factor
 * strings, serialized in the member order set by Order.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.MeterdataApi.DTOs
{
    [DataContract]
    public class DatapointV1
    {
        [DataMember(Order = 1)]
        public DateTime StartTime { get; set; }
        [DataMember(Order = 2)]
        public DateTime EndTime { get; set; }
        [DataMember(Order = 3)]
        public double ValueMWh { get; set; }
        [DataMember(Order = 4)]
        public EDataStatus DataStatus { get; set; }
        [DataMember(Order = 5)]
        public string AppliedTLM { get; set; }
        [DataMember(Order = 6)]
        public string AppliedLLF { get; set; }

        public DatapointV1()
        { }

        /// <summary>
        /// Takes the status before the value, the reverse of the property order. Omitted factor
        /// strings become empty strings, whereas the parameterless constructor leaves them null.
        /// </summary>
        public DatapointV1(DateTime from, DateTime to, EDataStatus dataStatus, double valueMWh, string appliedTlm="", string appliedLlf="")
        {
            StartTime = from;
            EndTime = to;
            DataStatus = dataStatus;
            ValueMWh = valueMWh;
            AppliedTLM = appliedTlm;
            AppliedLLF = appliedLlf;
        }
    }
}
