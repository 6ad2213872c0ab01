namespace Brivero.Planner.DataAndControllers
{
    /// <summary>
    /// Fixed ids the planner refers to by name.
    /// </summary>
    public static class Constants
    {
        public static class PowerplantIds
        {
            /// <summary>
            /// The Oister plant, which trades in euro.
            /// </summary>
            public const int Oister = 5028;
        }
    }
}
