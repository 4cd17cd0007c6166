/*
 * Form model for a menu attached to a CMS page, made of a list of MenuItems rows. The constructor
 * gives MenuItems an empty list, so a new model can be enumerated before any rows are added; each
 * row carries its own required fields, and IsEdit is true once the menu has a non-empty Id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace AlmeTo.Models.CMS
{
   public class CmsMenuModel : BaseModel
    {
        public CmsMenuModel()
        {
            this.MenuItems = new List<MenuItems>();
        }

        public Guid Id { get; set; }

        [Required(AllowEmptyStrings = false, ErrorMessage = "CMS page is required")]
        public string CmsPage { get; set; }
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
        public List<MenuItems> MenuItems { get; set; }
    }

    public class MenuItems
    {
        public Guid Id { get; set; }
        /// <summary>
        /// MenuHeading and NavigationUrl are shorts, so they hold numbers rather than text.
        /// </summary>
        [Required(ErrorMessage = "Menu Heading is required.")]
        public short MenuHeading { get; set; }
        [Required(AllowEmptyStrings = false, ErrorMessage = "Content is required")]
        public string Content { get; set; }
        [Required(AllowEmptyStrings = false, ErrorMessage = "Menu Title is required")]
        public string MenuTitle { get; set; }

        [Required(AllowEmptyStrings = false, ErrorMessage = "Page is required")]
        public string Page { get; set; }
        [Required(ErrorMessage = "Navigation Url is required.")]
        public short NavigationUrl { get; set; }


        /// <summary>
        /// Empty or whitespace-only SeoUrl values are rejected, since AllowEmptyStrings is false.
        /// </summary>
        [Required(AllowEmptyStrings = false, ErrorMessage = "Page is required")]
        public string SeoUrl { get; set; }

        [Required(ErrorMessage = "Display Order is required.")]
        public int DisplayOrder { get; set; }
        public byte IncludeInSitemap { get; set; }
    }
}
