/*
 * Two records of past edits: ChangeItem holds one property's old and new values as strings, with
 * author, commit and UTC change time, while HistoryItem holds a table row's properties as a
 * name-to-value map for one commit.
 */
using System;
using System.Collections.Generic;

namespace Brivero.Puma.Api.Dto.Ui
{
    public class ChangeItem
    {
        public Guid Key { get; set; }
        public string EntityType { get; set; }
        public string PropertyName { get; set; }
        public string PropertyType { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public bool IsTimeline { get; set; }
        /// <summary>
        /// Both are nullable, so a change can carry no author or commit id.
        /// </summary>
        public Guid? Author { get; set; }
        public int? CommitId { get; set; }
        public DateTime ChangedUtc { get; set; }
    }

    public class HistoryItem
    {
        public string TableName { get; set; }
        public int CommitId { get; set; }
        public DateTime CommittedAt { get; set; }
        public Dictionary<string, string> Properties { get; set; }
        public string ModifiedBy { get; set; }
    }
}
