/*
 * Logs in through the DataManager singleton with the right and a wrong password, and checks the
 * user and plant list a good login gives.
 */
using System.Linq;
using Brivero.Planner.DataAndControllers;
using Xunit;

namespace Brivero.Planner.Tests
{
    // The splash screen's login path against the stand-in server (started by tests/run.sh).
    public class LoginTests
    {
        [Fact]
        public void Login_ThenLoadingTheUsersPlants()
        {
            var dataManager = DataManager.Instance;

            Assert.Equal("OK", dataManager.Login("planner", "planner"));
            Assert.Equal("planner", dataManager.User.LoginID);

            // Called after the successful login, in the same order as the fixture uses before it
            // loads plants.
            dataManager.LoadUserPlants();
            Assert.NotEmpty(dataManager.AvailablePlantsV1);
        }

        [Fact]
        public void Login_WithAWrongPassword_GivesNoUser()
        {
            // A refused login returns an empty string instead of "OK".
            Assert.Equal("", DataManager.Instance.Login("planner", "wrong"));
        }
    }
}
