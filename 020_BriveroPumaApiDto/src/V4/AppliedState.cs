namespace Brivero.Puma.Api.Dto.V4;

/// <summary>
/// Approved is 0, so an unset or default value reads as Approved, while Unspecified sits at 10.
/// </summary>
public enum AppliedState
{
    /// <remarks>
    /// NewDraft -> Approved
    /// </remarks>
    Approved = 0,
    
    /// <summary>
    /// Pending BO
    /// </summary>
    /// <remarks>
    /// NewDraft -> PendingBo
    /// PendingTech -> PendingBo
    /// PendingBo -> Approved
    /// NewDraft -> Approved
    /// </remarks>
    PendingBo = 1,
    
    /// <summary>
    /// The approval paths listed on PendingBo show that PendingTech moves on to PendingBo.
    /// </summary>
    PendingTech = 2,
    NewDraft = 3,
    New = 4,
    Unspecified = 10
}
