/*
 * Describes a slot through plain settable properties: identifiers, a template string, three video
 * flags, three codenames and an open-ended attribute map.
 */
using System.Collections.Generic;

namespace Dordenor.Video.Banners.Contracts.Messages
{
    public class SlotResult
    {
        public SlotResult()
        {
            // Starts empty, so entries can be added without a null check, though the setter can
            // still replace it with null.
            CustomAttributes = new Dictionary<string, object>();
        }

        public int Id { get; set; }

        public string Name { get; set; }

        public string Codename { get; set; }

        public string Template { get; set; }

        public bool ShowVideo { get; set; }

        public bool VideoAutostart { get; set; }

        public bool VideoMute { get; set; }

        public string ToplistCodename { get; set; }

        public string ImageRoleCodename { get; set; }

        public string MediaFileRoleCodename { get; set; }

        public Dictionary<string, object> CustomAttributes { get; set; }
    }
}
