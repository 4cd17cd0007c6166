/*
 * Holds a time zone name and a list of named jobs, each with an hour and minute that are not
 * range-checked here; the constructor starts the list empty.
 */
using System;
using System.Collections.Generic;
using Utility;

namespace AlmeTo.Models.Settings
{
    public class HangFireSettings
    {
        public HangFireSettings()
        {
            CornJobs = new List<HangFireSettingsCornjob>();
        }
        public string TimeZone { get; set; }
        public List<HangFireSettingsCornjob> CornJobs { get; set; }
    }

    public class HangFireSettingsCornjob
    {
        public string NameOfJob { get; set; }
        public int Hour { get; set; }
        public int Minute { get; set; }
    }
}
