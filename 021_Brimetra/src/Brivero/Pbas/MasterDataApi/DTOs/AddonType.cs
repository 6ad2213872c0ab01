namespace Brivero.Pbas.MasterDataApi.DTOs
{
	/// <summary>
	/// Values 1 to 3 match between V1 and V2; 0 is used only by V2.
	/// </summary>
	public enum AddonType
	{
		//Only used in new v2 methods
		Unspecified = 0,
		//Used in v1 and v2 - Directly maps to new
		Fixed = 1,
		//Used in v1 and v2 - Directly maps to new
		AddonToMarginal = 2,
		//Used in v1 and v2 - Directly maps to new
		AddonToSpot = 3
	}
}
