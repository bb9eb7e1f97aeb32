/*
 * Pairs a SlotResult with a BannerResult list; Banners stays null unless assigned.
 */
using System.Collections.Generic;

namespace Dordenor.Video.Banners.Contracts.Messages
{
    public class BannersResult
    {
        public SlotResult Slot { get; set; }

        public List<BannerResult> Banners { get; set; }
    }
}
