/*
 * One historical setting value with its UTC validity range; DataAnnotations validation requires
 * Value and InsertedBy to be non-empty strings.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Brivero.Pbas.MasterDataApi.DTOs.V2
{
    public class HistoryValueV2
    {
        [Required(AllowEmptyStrings = false)]
        public string Value { get; set; }
        public DateTime FromUtc { get; set; }
        public DateTime ToUtc { get; set; }
        [Required(AllowEmptyStrings = false)]
        public string InsertedBy { get; set; }
    }
}
