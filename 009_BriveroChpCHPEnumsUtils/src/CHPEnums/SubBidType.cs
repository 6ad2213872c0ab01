/*
 * Sub-bid kinds in declaration order: MRL Up steps 0–5, MRL Down 6–11, and SRL tariff kinds 12–15.
 */
namespace Brivero.Chp.CHPEnums
{
	public enum SubBidType
	{
		PV_MRL_Up_0,
		PV_MRL_Up_4,
		PV_MRL_Up_8,
		PV_MRL_Up_12,
		PV_MRL_Up_16,
		PV_MRL_Up_20,
		PV_MRL_Down_0,
		PV_MRL_Down_4,
		PV_MRL_Down_8,
		PV_MRL_Down_12,
		PV_MRL_Down_16,
		PV_MRL_Down_20,
		PV_SRL_High_TARIF_Up,
		PV_SRL_High_TARIF_Down,
		PV_SRL_Low_TARIF_Up,
		PV_SRL_Low_TARIF_Down
	}
}
