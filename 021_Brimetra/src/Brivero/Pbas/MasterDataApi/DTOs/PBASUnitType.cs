/*
 * Unit type codes numbered explicitly from one; no member is zero and value 15 is skipped.
 */
namespace Brivero.Pbas.MasterDataApi.DTOs
{
	public enum PBASUnitType
	{
		na = 1,
		GT = 2, // Gasturbine
		GM = 3,
		DT = 4,
		DG = 5,
		VT = 6,
		EK = 7,
		GK = 8,
		AV = 9,
		ViT = 10,
		OK = 11,
		CST = 12,
		BST = 13,
		VP = 14, // heat pump
		AccuTank = 16,
		BioTank = 17,
	}
}
