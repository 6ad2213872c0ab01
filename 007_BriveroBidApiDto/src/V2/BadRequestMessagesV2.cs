/*
 * Carries a list of message strings; it is null until assigned.
 */
using System.Collections.Generic;

namespace Brivero.BidApi.Dto.V2
{
    public class BadRequestMessagesV2
    {
        public List<string> Messages { get; set; }
    }
}
