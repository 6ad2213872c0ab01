/*
 * Plant status codes numbered 1 to 4; default zero matches none, unlike Unknown.
 */
namespace Brivero.Planner.DataAndControllers.Model.Sites.Enums
{
    public enum PlantStatus
    {
        Online = 1,
        Error = 2,
        Offline = 3,
        Unknown = 4
    }
}
