namespace Brivero.Planner.ClientApis.Business.Enums
{
    /// <summary>
    /// PBAS user groups (BrugergrpID) that decide what a user may do: administrators may do all,
    /// auditors only look (AuditorYellow may still save plans, AuditorRed may save nothing).
    /// </summary>
    public enum UserGroups
    {
        Admin = 1,
        AuditorYellow = 12,
        AuditorRed = 13
    }
}
