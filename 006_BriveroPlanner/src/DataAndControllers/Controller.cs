namespace Brivero.Planner.DataAndControllers
{
    /// <summary>
    /// Message ids the PBAS bid controller stores on a bid when it is answered.
    /// </summary>
    public static class Controller
    {
        public enum AcceptedRejectedMessages
        {
            BidAccepted = 1
        }
    }
}
