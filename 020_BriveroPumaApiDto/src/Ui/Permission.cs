/*
 * A permission with an integer id, name, group name, description and access key.
 */
namespace Brivero.Puma.Api.Dto.Ui
{
    public class Permission
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string GroupName { get; set; }
        public string Description { get; set; }
        public string AccessKey { get; set; }
    }
}
