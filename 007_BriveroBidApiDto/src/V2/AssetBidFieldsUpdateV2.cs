/*
 * Lists the fields to change on the asset bid identified by BidId.
 */
using System;
using System.Collections.Generic;
using Brivero.BidApi.Dto.V2.Enums;
using Brivero.Chp.CHPEnums;

namespace Brivero.BidApi.Dto.V2
{
    public class AssetBidFieldsUpdateV2
    {
        public Guid BidId { get; set; }
        public IEnumerable<AssetBidFieldV2> Fields { get; set; }
    }
}
