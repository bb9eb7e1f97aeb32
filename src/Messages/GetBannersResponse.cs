/*
 * Returned by GetBanners: extends ServiceResponse with a slot and banner list, both null by
 * default.
 */
using Dordenor.Common;
using System.Collections.Generic;

namespace Dordenor.Video.Banners.Contracts.Messages
{
    public class GetBannersResponse : ServiceResponse
    {
        public SlotResult Slot { get; set; }

        public List<BannerResult> Banners { get; set; }
    }
}
