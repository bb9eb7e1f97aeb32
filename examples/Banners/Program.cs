/*
 * Reads a slot's banner response from a JSON file named after the slot in a given folder, then
 * prints the slot and one line per banner. Main checks the arguments, sets the UI culture, and
 * only then builds the file-backed service, calls GetBanners and prints the banner fields.
 */
using System;
using System.Globalization;
using System.IO;
using Dordenor.Video.Banners.Contracts.Messages;
using Dordenor.Video.Banners.Contracts.Services;
using Newtonsoft.Json;

namespace Banners
{
    /// <summary>
    /// Сервис баннеров, читающий ответы из файлов папки
    /// </summary>
    public class FileBannerService : IBannerService
    {
        private readonly string folder;

        public FileBannerService(string folder)
        {
            this.folder = folder;
        }

        public GetBannersResponse GetBanners(GetBannersArgs args)
        {
            // The path is the folder plus the slot codename plus ".json": folder "data" and slot
            // "main-top" read data/main-top.json.
            var json = File.ReadAllText(Path.Combine(folder, args.SlotCodename + ".json"));
            return JsonConvert.DeserializeObject<GetBannersResponse>(json);
        }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: Banners FOLDER SLOT [CULTURE]");
                // Exit code 2 means bad usage; 0 means success.
                return 2;
            }

            // With no third argument the invariant culture is used; its Name is empty, so
            // TranslationHelper skips its lookup loop and the stored field values are printed.
            CultureInfo.CurrentUICulture = args.Length > 2 ? new CultureInfo(args[2]) : CultureInfo.InvariantCulture;
            IBannerService service = new FileBannerService(args[0]);
            var response = service.GetBanners(new GetBannersArgs { SlotCodename = args[1] });

            Console.WriteLine($"slot {response.Slot.Codename}: {response.Slot.Name} ({response.Slot.Template})");
            foreach (var banner in response.Banners)
            {
                // Prints the runtime subtype name of Content, or nothing when Content is null.
                Console.WriteLine($"{banner.Codename} | {banner.Title} | {banner.Text} | {banner.ButtonText} | {banner.ButtonUrl} | {banner.Content?.GetType().Name}");
            }

            return 0;
        }
    }
}
