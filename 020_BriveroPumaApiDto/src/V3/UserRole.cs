/*
 * User roles; ReadOnly is zero, so an unassigned role defaults to ReadOnly.
 */
namespace Brivero.Puma.Api.Dto.V3
{
    public enum UserRole
    {
        ReadOnly = 0,
        Administrator = 1,
        Sales = 2,
        BackOffice = 3,
        Tech = 4
    }
}
