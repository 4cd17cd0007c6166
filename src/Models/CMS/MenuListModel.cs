/*
 * Row shape for a menu listing: the CMS page it belongs to and a Status whose display text
 * StatusName reads on each access.
 */
using System.ComponentModel.DataAnnotations;
using Utility;

namespace AlmeTo.Models.CMS
{
    public class MenuListModel
    {
        public string Id { get; set; }
        public string CmsPage { get; set; }
        public Status Status { get; set; }

        public string StatusName
        {
            get
            {
                return Status.GetDisplayName();

            }
        }
    }
}
