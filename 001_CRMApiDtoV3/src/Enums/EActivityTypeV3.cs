/*
 * Activity kinds keyed by explicit, non-contiguous codes from 4201 up to 10039, with NotSet and
 * UnMapped at int.MaxValue minus one and int.MaxValue.
 */
namespace CRMApi.Dto.V3.Enums
{
    public enum EActivityTypeV3
    {
        Appointment = 4201,
        Email = 4202,
        Fax = 4204,
        CaseResolution = 4206,
        Letter = 4207,
        OpportunityClose = 4208,
        OrderClose = 4209,
        PhoneCall = 4210,
        QuoteClose = 4211,
        Task = 4212,
        CampaignResponse = 4401,
        TextMessage = 10039,
        NotSet = 2147483646,
        UnMapped = 2147483647,
    }
}
