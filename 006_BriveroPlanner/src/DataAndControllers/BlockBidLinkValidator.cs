/*
 * Decides whether a new block link may be added by running three checks in order and stopping at
 * the first failure. The link is refused if it shares an end with an existing link, completes a
 * three-link chain, or joins different calendar days; the last two refusals also show a status bar
 * error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brivero.Planner.DataAndControllers.Model.PlanPackage;
using Brivero.Planner.Properties;

namespace Brivero.Planner.DataAndControllers
{
	public class BlockBidLinkValidator
	{
		public bool ValidateLink(IEnumerable<BlockLink> existingLinks,
			BlockLink linkToValidate, DateTime childDate, DateTime parentDate)
		{
			if (existingLinks == null)
				throw new ArgumentNullException("existingLinks");
			if (linkToValidate == null)
				throw new ArgumentNullException("linkToValidate");

			// The list is built once because the helpers enumerate it several times.
			IList<BlockLink> links = existingLinks.ToList();

			var linkIsParallelWithOtherLink = LinkIsParallelWithOtherLink(links, linkToValidate);
			if (linkIsParallelWithOtherLink)
				return false;

			var linkChainTooBig = LinkChainTooBig(links, linkToValidate);
			if (linkChainTooBig)
			{
				GUIHelper.ShowStatusbarNotification(
					Resources.General_ERROR + ":" + Resources.GUIHelper_TooManyBidsInChain, 5);
				return false;
			}

			var linkCrossesBetweenDays = LinkCrossesBetweenDays(childDate, parentDate);
			if (linkCrossesBetweenDays)
			{
				GUIHelper.ShowStatusbarNotification(
					Resources.General_ERROR + ":" + Resources.GUIHelper_CantLinkAcrossDays, 5);
				return false;
			}

			return true;
		}

		private static bool LinkIsParallelWithOtherLink(IList<BlockLink> existingLinks, BlockLink link)
		{
			// The link is refused if an existing link has the same parent or the same child as the
			// new one.
			var parallelToExisting = existingLinks.Any(l => l.PB2Parent.Equals(link.PB2Parent));
			var linkIsParallelWithOtherLink = existingLinks.Any(l => l.PB2Child.Equals(link.PB2Child));
			return linkIsParallelWithOtherLink || parallelToExisting;
		}

		private static bool LinkChainTooBig(IEnumerable<BlockLink> existingLinks, BlockLink link)
		{
			var trialLinks = new List<BlockLink>(existingLinks);
			trialLinks.Add(link);

			// Existing links A→B and B→C plus a new link C→D form the chain B→C→D, which includes
			// the new link, so the link is refused.
			var bidsInChain = from first in trialLinks
				join second in trialLinks on first.PB2Child equals second.PB2Parent
				join third in trialLinks on second.PB2Child equals third.PB2Parent
				where new[] { first, second, third }.Contains(link)
				select third;
			return bidsInChain.Any();
		}

		private static bool LinkCrossesBetweenDays(DateTime childTime, DateTime parentTime)
		{
			// Only the dates are compared, so 23:00 and 01:00 the next day count as crossing days.
			return childTime.Date != parentTime.Date;
		}
	}
}
