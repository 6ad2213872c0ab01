/*
 * A group of units with time-varying custom data, an array of unit-id timelines and its endpoints;
 * each EndPoint holds its interface id, data id, verification flag and scale as timelines. The
 * three group collections fill in an empty value on first read, so their getters never return
 * null.
 */
using System;
using System.Collections.Generic;

namespace Brivero.Puma.Api.Dto.Ui
{
    public class UnitGroup
    {
        private IDictionary<string, Timeline<string>> _customData;
        private Timeline<Guid>[] _units;
        private EndPoint[] _endPoints;

        public Guid Id { get; set; }
        public string DisplayName { get; set; }
        public UnitGroupType Type { get; set; }
        public IDictionary<string, Timeline<string>> CustomData
        {
            get { return _customData ?? (_customData = new Dictionary<string, Timeline<string>>()); }
            set { _customData = value; }
        }
        public Timeline<Guid>[] Units
        {
            get { return _units ?? (_units = new Timeline<Guid>[] { }); }
            set { _units = value; }
        }
        public EndPoint[] EndPoints
        {
            get { return _endPoints ?? (_endPoints = new EndPoint[] { }); }
            set { _endPoints = value; }
        }
    }

    public class EndPoint
    {
        public Guid Id { get; set; }
        public EndPointType Type { get; set; }
        public EndPointAction Action { get; set; }
        /// <summary>
        /// These timelines are not created on first read, unlike the group's collections, so they
        /// stay null until set.
        /// </summary>
        public Timeline<int> InterfaceId { get; set; }
        public Timeline<string> DataId { get; set; }
        public Timeline<bool> IsVerified { get; set; }
        public Timeline<decimal> Scale { get; set; }
    }
}
