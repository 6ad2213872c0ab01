using System.Linq;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Xunit;

namespace Brivero.Planner.Tests
{
    // The planner's jobs whose screens rest on the DevExpress stand-in's behaviour.
    [Collection("Planner")]
    public class StandInBehaviourJobTests
    {
        // The deadlines of the countdown and its tooltip: availability, spot/block and the
        // area's reserve market for tomorrow, then availability and spot/block for the day after.
        [Theory]
        [InlineData(1, "ManuelReserveAvailable Block PrimaryReserve ManuelReserveAvailable Block")]
        [InlineData(2, "ManuelReserveAvailable Block FNRD1 FNRD2 ManuelReserveAvailable Block")]
        public void Deadlines_PerArea(int geoId, string expected)
        {
            var deadlines = Block.GetDeadlines(geoId);

            Assert.Equal(expected, string.Join(" ", deadlines.Select(d => d.MarketType)));
            Assert.Equal(deadlines.Count, deadlines.Select(d => d.GuiString).Distinct().Count());
        }
    }
}
