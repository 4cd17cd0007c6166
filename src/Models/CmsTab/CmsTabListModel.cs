/*
 * Row shape for a CMS tab listing; TabTypeName and StatusName each turn their enum into display
 * text through the GetDisplayName extension whenever read, so they follow any change to TabType or
 * Status.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Utility;

namespace AlmeTo.Models.CmsTab
{
    public class CmsTabListModel
    {
        public string Id { get; set; }

        public TabType TabType { get; set; }
        public string TabTypeName
        {
            get
            {
                return TabType.GetDisplayName();

            }
        }
        public string PageTitle { get; set; }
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
