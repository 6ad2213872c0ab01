/*
 * Plain settings numbered 1 to 8, not flags; Validate and DoNotValidate are aliases of Full and
 * Off, and 0 matches no member.
 */
namespace Brivero.BidApi.Dto.V1.Enums
{
    public enum ValidatorSetting
    {
        Full = 1,
        Minimum = 2,
        Off = 3,
        ElevatedRights = 4,
        FullValidationGroupPlanner = 5,
        LateDeadlines = 6,
        ActiveBalanceArea = 7,
        Error = 8,
        Validate = Full,
        DoNotValidate = Off
    }
}
