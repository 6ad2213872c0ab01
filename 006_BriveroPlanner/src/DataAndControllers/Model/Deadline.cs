/*
 * Holds a market type's deadline as a UTC time stamp, together with the text the GUI shows for it.
 */
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using System;

namespace Brivero.Planner.DataAndControllers.Model
{
    public class Deadline
    {
        public string GuiString { get; set; }
        public DateTime TimeStampUtc { get; set; }
        public MarketType MarketType;
    }
}
