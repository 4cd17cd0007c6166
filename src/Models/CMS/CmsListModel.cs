/*
 * Row shape for a CMS page listing that holds the page type and status enums; StatusName reads
 * display text for the current Status through the GetDisplayName extension on each access.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Utility;

namespace AlmeTo.Models.CMS
{
    public class CmsListModel
    {
        public string Id { get; set; }
        public string SeoURL { get; set; }
        public string PageTitle { get; set; }
        public CmsPageType PageType { get; set; }
        public string Page { get; set; }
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
