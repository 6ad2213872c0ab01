/*
 * A role's integer id, name, description and color string.
 */
namespace Brivero.Puma.Api.Dto.Ui
{
    public class Role
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Color { get; set; }
    }
}
