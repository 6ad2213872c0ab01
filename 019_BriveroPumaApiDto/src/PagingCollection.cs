/*
 * One page of items together with a total count.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Brivero.Puma.Api.Dto
{
    /// <summary>
    /// {0} is replaced by the item type's contract name, so PagingCollection&lt;MeterPoint&gt; is
    /// named PagingCollectionOfMeterPoint.
    /// </summary>
    [DataContract(Name = "PagingCollectionOf{0}")]
    public class PagingCollection<T>
    {
        public PagingCollection(ICollection<T> items, int totalCount)
        {
            Items = items;
            TotalCount = totalCount;
        }

        [DataMember(Order = 1)]
        public ICollection<T> Items { get; set; }
        /// <summary>
        /// Stored as given rather than derived from Items, so it can differ from Items.Count.
        /// </summary>
        [DataMember(Order = 2)]
        public int TotalCount { get; set; }
}
}
