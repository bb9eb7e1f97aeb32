/*
 * Single-method contract that takes GetBannersArgs and returns a GetBannersResponse.
 */
using Dordenor.Video.Banners.Contracts.Messages;

namespace Dordenor.Video.Banners.Contracts.Services
{
    public interface IBannerService
    {
        GetBannersResponse GetBanners(GetBannersArgs args);
    }
}
