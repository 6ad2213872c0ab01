/*
 * Classifies a heat block; zero, the enum default, means Unspecified.
 */
namespace HeatPlanningApi.DTOs.V1.Enums
{
    public enum HeatBlockType
    {
        Unspecified = 0,
        HeatProduction = 1,
        AccuBalance = 2,
        KeepGreen = 3
    }
}
