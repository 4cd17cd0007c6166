/*
 * Data shapes for a tabbed block and its tab items, with no logic.
 */
using System.Collections.Generic;

namespace AlmeTo.API
{
   public class TabApiModel
    {
        /// <summary>
        /// Tabs starts empty rather than null, so adding or looping needs no null check.
        /// </summary>
        public TabApiModel()
        {
            Tabs = new List<TabItemApiModel>();
        }

        public string Id { get; set; }
        public short TabType { get; set; }
        public string Header { get; set; }
        public List<TabItemApiModel> Tabs { get; set; }
    }
    public class TabItemApiModel
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
        public string UrlTabId { get; set; }
        /// <summary>
        /// Stored only; this class never orders Tabs by DisplayOrder.
        /// </summary>
        public int DisplayOrder { get; set; }
    }
}
