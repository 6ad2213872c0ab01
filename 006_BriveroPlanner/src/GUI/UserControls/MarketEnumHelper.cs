using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;

namespace Brivero.Planner.GUI.UserControls
{
    /// <summary>
    /// Row of the market look-up in the block property grids: the market and its display name.
    /// </summary>
    public class MarketEnumHelper
    {
        public MarketType MarketType { get; set; }

        public string PrettyName { get; set; }

        public override string ToString()
        {
            return PrettyName;
        }
    }
}
