/*
 * Portfolio choice; None is zero, so an unassigned value means None.
 */
namespace Brivero.Puma.Api.Dto.V5.Vedk
{
    public enum Portfolio
    {
        None = 0,
        Vedk = 1,
        Endk = 2,
    }
}
