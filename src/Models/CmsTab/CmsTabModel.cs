/*
 * Form model for a set of tabs on a CMS page, holding the page id, header, tab type and a list of
 * TabListItems. The constructor starts that list empty, and IsEdit is true once Id is non-empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace AlmeTo.Models.CmsTab
{
    public class CmsTabModel : BaseModel
    {
        public CmsTabModel()
        {
            this.CmsTabItems = new List<TabListItems>();
        }

        public Guid Id { get; set; }
        [Required(AllowEmptyStrings = false, ErrorMessage = "Please select page.")]

        public Guid CmsId { get; set; }

        public string Header { get; set; }

        [Required(ErrorMessage = "Please select Tab Type.")]
        public short TabType { get; set; }
        public bool IsEdit
        {
            get
            {
                if (Guid.Empty != Id && Id != null)
                {
                    return true;
                }
                return false;
            }
        }

        public List<TabListItems> CmsTabItems { get; set; }
    }
    public class TabListItems
    {
        /// <summary>
        /// Nullable Id, so an item can be posted without one; Title and Content reject empty or
        /// whitespace-only text.
        /// </summary>
        public Guid? Id { get; set; }
        [Required(AllowEmptyStrings = false, ErrorMessage = "Title is required.")]
        public string Title { get; set; }

        [Required(AllowEmptyStrings = false, ErrorMessage = "Content is required.")]
        public string Content { get; set; }
        public string UrlTabId { get; set; }


        public int DisplayOrder { get; set; }
    }
}
