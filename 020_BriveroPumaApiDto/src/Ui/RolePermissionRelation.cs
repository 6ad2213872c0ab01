/*
 * Links one role to one permission by their integer ids.
 */
namespace Brivero.Puma.Api.Dto.Ui
{
    public class RolePermissionRelation
    {
        public int RoleId { get; set; }
        public int PermissionId { get; set; }
    }
}
