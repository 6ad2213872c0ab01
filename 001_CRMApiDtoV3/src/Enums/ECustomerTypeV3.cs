/*
 * Customer relationship types numbered 348710000 to 348710008 in declared order, with NotSet and
 * UnMapped at the top of the int range.
 */
namespace CRMApi.Dto.V3.Enums
{
    public enum ECustomerTypeV3
    {
        CommercialPartner = 348710000,
        Prospect = 348710001,
        Customer = 348710002,
        Counterparty = 348710003,
        Competitor = 348710004,
        Supplier = 348710005,
        Consultant = 348710006,
        Other = 348710007,
        BRIVEROSubsidiaryOrBranch = 348710008,
        NotSet = 2147483646,
        UnMapped = 2147483647,
    }
}
