/*
 * A group of meter points whose members change over time as dated Guid periods, plus custom data
 * that is both time-varying and static. Each of the three collection properties creates an empty
 * collection on first read, so a reader never gets null from it.
 */
using System;
using System.Collections.Generic;

namespace Brivero.Puma.Api.Dto.Ui
{
    public class MeterPointGroup
    {
        private IDictionary<string, IEnumerable<Period<string>>> _customData;
        private ICollection<Period<Guid>> _meterPoints;
        private IDictionary<string, string> _staticCustomData;

        public Guid Id { get; set; }
        public MeterPointGroupType Type { get; set; }
        public IDictionary<string, IEnumerable<Period<string>>> CustomData
        {
            // Setting null is allowed: the next read stores a fresh empty dictionary and returns
            // it, and later writes go into that dictionary.
            get { return _customData ?? (_customData = new Dictionary<string, IEnumerable<Period<string>>>()); }
            set { _customData = value; }
        }
        public ICollection<Period<Guid>> MeterPoints
        {
            get { return _meterPoints ?? (_meterPoints = new List<Period<Guid>>()); }
            set { _meterPoints = value; }
        }
        public string SourceSystemId { get; set; }
        public IDictionary<string, string> StaticCustomData
        {
            get { return _staticCustomData ?? (_staticCustomData = new Dictionary<string, string>()); }
            set { _staticCustomData = value; }
        }
        public string DisplayName { get; set; }
        public int HumanReadableId { get; set; }
        public string HumanReadableBriveroId { get; set; }
    }
}
