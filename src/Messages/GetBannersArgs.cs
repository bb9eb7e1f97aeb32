/*
 * Holds the three string inputs for GetBanners; each defaults to null.
 */
namespace Dordenor.Video.Banners.Contracts.Messages
{
    public class GetBannersArgs
    {
        public string Token { get; set; }

        public string PlatformCodename { get; set; }

        public string SlotCodename { get; set; }
    }
}
