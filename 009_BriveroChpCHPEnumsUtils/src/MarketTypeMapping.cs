/*
 * Implements IMarketTypeMapping with hard-coded tables between BidType values and integer market
 * type ids. ToMarketType is the central table. It returns one id for most bid types and two for
 * some. The activation methods depend on that shape and read the second element of a two-id result
 * as the activation id. ToBidType is the reverse lookup and sends every id of a pair back to the
 * same bid type. The class has no fields, so calls do not affect one another.
 */
using System;

namespace Brivero.Chp.CHPEnums.Utils
{
	public class MarketTypeMapping : IMarketTypeMapping
	{
		/// <summary>
		/// A new array is built on each call, so callers may change it. BidType.Norway returns a
		/// 50-id list that also contains ids returned by the other cases, Danish ones included.
		/// Values that are not listed throw NotSupportedException.
		/// </summary>
		public int[] ToMarketType(BidType bidType)
		{
			switch (bidType)
			{
				case BidType.Norway:
					return new int[50]
					{
						1,
						2,
						13,
						20,
						21,
						27,
						28,
						0,
						16,
						15,
						26,
						25,
						4,
						5,
						3,
						32,
						33,
						34,
						29,
						22,
						23,
						35,
						36,
						37,
						38,
						39,
						40,
						41,
						42,
						45,
						46,
						47,
						48,
						49,
						50,
						52,
						65,
						54,
						55,
						56,
						57,
						58,
						60,
						61,
						62,
						63,
						64,
						53,
						66,
						67
					};
				case BidType.NorwayDA:
					return new int[1]
					{
						1
					};
				case BidType.NorwayIDFull:
					return new int[1]
					{
						2
					};
				case BidType.NorwayAutomatic:
					return new int[1]
					{
						13
					};
				case BidType.NorwayManual:
					return new int[2]
					{
						20,
						21
					};
				case BidType.NorwayIDActivation:
					return new int[2]
					{
						27,
						28
					};
				case BidType.Sweden:
					// A one-element int array starts at zero, so this yields {0}, which matches
					// case 0 in ToBidType.
					return new int[1];
				case BidType.SwedenPrimarRegler:
					return new int[1]
					{
						16
					};
				case BidType.SwedenFCREAutomatic:
					return new int[1]
					{
						15
					};
				case BidType.SwedenSecondaryA:
					return new int[1]
					{
						26
					};
				case BidType.SwedenIDActivation:
					return new int[1]
					{
						25
					};
				case BidType.SwedenManual:
					return new int[2]
					{
						4,
						5
					};
				case BidType.SwedenLunch:
					return new int[1]
					{
						3
					};
				case BidType.Denmark:
					throw new NotImplementedException();
				case BidType.DenmarkAutomatic:
					return new int[1]
					{
						29
					};
				case BidType.DenmarkDailyAuction:
					return new int[1]
					{
						32
					};
				case BidType.DenmarkExtraDALoB:
					return new int[1]
					{
						33
					};
				case BidType.DenmarkExtraDALoM:
					return new int[1]
					{
						34
					};
				case BidType.DenmarkRegulation:
					return new int[1]
					{
						58
					};
				case BidType.DenmarkFfr:
					return new int[1]
					{
						51
					};
				case BidType.DenmarkFCRN:
					return new int[1]
					{
						35
					};
				case BidType.DenmarkFCRD:
					return new int[1]
					{
						36
					};
				case BidType.DenmarkIDFull:
					return new int[1]
					{
						22
					};
				case BidType.DenmarkIDActivation:
					return new int[1]
					{
						23
					};
				// In two-id results like this one the activation id comes second. Here
				// ToActivationMarketType gives 30, and ToBidType maps both 37 and 30 back to
				// DenmarkIDFullEndOfHour.
				case BidType.DenmarkIDFullEndOfHour:
					return new int[2]
					{
						37,
						30
					};
				case BidType.DenmarkIDActivationEndOfHour:
					return new int[2]
					{
						38,
						31
					};
				case BidType.DenmarkSA1Primary:
					return new int[1]
					{
						39
					};
				case BidType.DenmarkSA1Secondary:
					return new int[1]
					{
						40
					};
				case BidType.DenmarkSA1Up:
					return new int[2]
					{
						41,
						43
					};
				case BidType.DenmarkSA1Down:
					return new int[2]
					{
						42,
						44
					};
				case BidType.DenmarkSA2Up:
					return new int[1]
					{
						45
					};
				case BidType.DenmarkSA2Down:
					return new int[1]
					{
						46
					};
				case BidType.DenmarkSA3Up:
					return new int[1]
					{
						47
					};
				case BidType.DenmarkSA3Down:
					return new int[1]
					{
						48
					};
				case BidType.DenmarkSA4Up:
					return new int[1]
					{
						49
					};
				case BidType.DenmarkSA4Down:
					return new int[1]
					{
						50
					};
				case BidType.DenmarkManual:
					return new int[2]
					{
						52,
						65
					};
				case BidType.DenmarkConsumption:
					return new int[2]
					{
						64,
						53
					};
				case BidType.DenmarkSA1UpAutomatic:
					return new int[1]
					{
						54
					};
				case BidType.DenmarkSA1DownAutomatic:
					return new int[1]
					{
						55
					};
				case BidType.DenmarkSA2UpAutomatic:
					return new int[1]
					{
						56
					};
				case BidType.DenmarkSA2DownAutomatic:
					return new int[1]
					{
						57
					};
				case BidType.DenmarkSA3UpAutomatic:
					return new int[1]
					{
						60
					};
				case BidType.DenmarkSA3DownAutomatic:
					return new int[1]
					{
						61
					};
				case BidType.DenmarkSA4UpAutomatic:
					return new int[1]
					{
						62
					};
				case BidType.DenmarkSA4DownAutomatic:
					return new int[1]
					{
						63
					};
				case BidType.DenmarkRegulatingPowerMarket:
					return new int[2]
					{
						66,
						67
					};
				default:
					throw new NotSupportedException("BidType " + bidType + " not supported");
			}
		}

		/// <summary>
		/// True when ToMarketType yields exactly two ids. BidType.Norway yields 50 ids, so it gives
		/// false. The zero-valued BidType is answered false without calling ToMarketType. A bid
		/// type that ToMarketType rejects makes that exception propagate instead of returning
		/// false.
		/// </summary>
		public bool HasActivationMarketType(BidType bidType)
		{
			if (bidType != 0)
			{
				return ToMarketType(bidType).Length == 2;
			}
			return false;
		}

		/// <summary>
		/// Returns the second id of a two-id result, e.g. DenmarkSA1Up gives {41, 43} and so
		/// returns 43. Single-id types, the 50-id Norway list and the zero-valued BidType all fall
		/// through to the NotSupportedException below.
		/// </summary>
		public int ToActivationMarketType(BidType bidType)
		{
			if (bidType != 0)
			{
				int[] array = ToMarketType(bidType);
				if (array.Length == 2)
				{
					return array[1];
				}
			}
			throw new NotSupportedException("BidType activations not currently supported. Tried to get activation type for: " + bidType);
		}

		/// <summary>
		/// Several ids fold onto one bid type, e.g. 41 and 43 both give DenmarkSA1Up, so
		/// ToMarketType(ToBidType(id)) can hold more ids than the one passed in. Unlisted ids,
		/// negative ones included, do not throw.
		/// </summary>
		public BidType ToBidType(int marketTypeId)
		{
			switch (marketTypeId)
			{
				case 1:
					return BidType.NorwayDA;
				case 2:
					return BidType.NorwayIDFull;
				case 13:
					return BidType.NorwayAutomatic;
				case 20:
				case 21:
					return BidType.NorwayManual;
				case 27:
				case 28:
					return BidType.NorwayIDActivation;
				case 0:
					return BidType.Sweden;
				case 16:
					return BidType.SwedenPrimarRegler;
				case 15:
					return BidType.SwedenFCREAutomatic;
				case 26:
					return BidType.SwedenSecondaryA;
				case 25:
					return BidType.SwedenIDActivation;
				case 4:
				case 5:
					return BidType.SwedenManual;
				case 3:
					return BidType.SwedenLunch;
				case 9:
					return BidType.Denmark;
				case 29:
					return BidType.DenmarkAutomatic;
				case 32:
					return BidType.DenmarkDailyAuction;
				case 33:
					return BidType.DenmarkExtraDALoB;
				case 34:
					return BidType.DenmarkExtraDALoM;
				case 51:
					return BidType.DenmarkFfr;
				case 35:
					return BidType.DenmarkFCRN;
				case 36:
					return BidType.DenmarkFCRD;
				case 22:
					return BidType.DenmarkIDFull;
				case 23:
					return BidType.DenmarkIDActivation;
				case 30:
				case 37:
					return BidType.DenmarkIDFullEndOfHour;
				case 31:
				case 38:
					return BidType.DenmarkIDActivationEndOfHour;
				case 39:
					return BidType.DenmarkSA1Primary;
				case 40:
					return BidType.DenmarkSA1Secondary;
				case 41:
				case 43:
					return BidType.DenmarkSA1Up;
				case 42:
				case 44:
					return BidType.DenmarkSA1Down;
				case 45:
					return BidType.DenmarkSA2Up;
				case 46:
					return BidType.DenmarkSA2Down;
				case 47:
					return BidType.DenmarkSA3Up;
				case 48:
					return BidType.DenmarkSA3Down;
				case 49:
					return BidType.DenmarkSA4Up;
				case 50:
					return BidType.DenmarkSA4Down;
				case 52:
				case 65:
					return BidType.DenmarkManual;
				case 53:
				case 64:
					return BidType.DenmarkConsumption;
				case 54:
					return BidType.DenmarkSA1UpAutomatic;
				case 55:
					return BidType.DenmarkSA1DownAutomatic;
				case 56:
					return BidType.DenmarkSA2UpAutomatic;
				case 57:
					return BidType.DenmarkSA2DownAutomatic;
				case 60:
					return BidType.DenmarkSA3UpAutomatic;
				case 61:
					return BidType.DenmarkSA3DownAutomatic;
				case 62:
					return BidType.DenmarkSA4UpAutomatic;
				case 63:
					return BidType.DenmarkSA4DownAutomatic;
				case 66:
				case 67:
					return BidType.DenmarkRegulatingPowerMarket;
				case 58:
					return BidType.DenmarkRegulation;
				// BidType.Norway is returned only from this branch, e.g. for 6 or 100. A Norway
				// result therefore means the id matched none of the cases above.
				default:
					return BidType.Norway;
			}
		}
	}
}
