/*
 * Lists the UTI type options; unlike the V3 enums, NotSet is 0, so default(EUTITypeV2) is NotSet.
 */
namespace CRMApi.Dto.V2.Enums
{
    public enum EUTITypeV2
    {
        NotSet = 0,
        EFETNetAlgorithms = 348710001,
        ACERAlgorithms = 348710000,
        Other = 348710002,
        UnMapped = 2147483647

    }
}
