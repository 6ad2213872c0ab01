/*
 * Flag with True at 348710000, below False at 348710001; zero, the default, is no member.
 */
namespace CRMApi.Dto.V3.Enums
{
    public enum EIsRegisTRMemberV3
    {
        False = 348710001,
        True = 348710000,
        NotSet = 2147483646
    }
}
