/*
 * Row shape for a site setting listing with key, key name and update time; StatusName gives
 * display text for Status through the GetDisplayName extension on each read.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Utility;

namespace AlmeTo.Models.SiteSettings
{
    public class SiteSettingsListModel
    {
        public string Id { get; set; }
        public string SiteKey { get; set; }
        public string SiteKeyName { get; set; }
        public Status Status { get; set; }

        public string StatusName
        {
            get
            {
                return Status.GetDisplayName();

            }
        }
        public DateTime UpdatedOn { get; set; }
    }
}
