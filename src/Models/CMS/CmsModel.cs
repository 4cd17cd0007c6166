/*
 * Form model for a CMS page: titles, menu text, SEO and social fields, two optional image uploads
 * with their stored URLs, section content and visibility bytes. SectionOrderOptions builds the
 * section list for the view by putting the saved SectionDisplayOrder values first and the
 * remaining enum options after them. The constructor starts SectionDisplayOrder empty so that
 * getter always has a list to test, and IsEdit tells an update from a create by Id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Rendering;
using Utility;

namespace AlmeTo.Models.CMS
{
    public class CmsModel : BaseModel
    {
        public CmsModel()
        {
            this.SectionDisplayOrder = new List<string>();
        }
        public Guid Id { get; set; }

        [Required(AllowEmptyStrings = false, ErrorMessage = "Page Title is required.")]
        public string Title { get; set; }
        [Required(ErrorMessage = "Menu Title is required.")]
        public string MenuTitle { get; set; }
        public string MenuContent { get; set; }
        public string PageKey { get; set; }
        [Required(ErrorMessage = "Page Type is required.")]
        public short PageType { get; set; }

        public string MetaTitle { get; set; }
        public string MetaDescription { get; set; }
        public string OgTitle { get; set; }
        public string OgDescription { get; set; }
        public string TwitterTitle { get; set; }
        public string TwitterDescription { get; set; }

        /// <summary>
        /// No Required attribute here, so posting without a banner file passes; a posted name must
        /// still end in an all-lower or all-upper jpg, jpeg or png extension.
        /// </summary>
        [FileNameRegularExpression(@"^.+(\.jpg|\.JPG|\.jpeg|\.JPEG|\.png|\.PNG)$", ErrorMessage = "Please upload file with jpg, jpeg, png format.")]
        public IFormFile BannerImage { get; set; }
        public string BannerImageUrl { get; set; }

        public string BannerContent { get; set; }
        public string BannerFooterTitle { get; set; }
        public string HowItWorksContent { get; set; }
        public string PageContent { get; set; }
        public string ReviewTitle { get; set; }

        public string ReviewContent { get; set; }

        [FileNameRegularExpression(@"^.+(\.jpg|\.JPG|\.jpeg|\.JPEG|\.png|\.PNG)$", ErrorMessage = "Please upload file with jpg, jpeg, png format.")]
        public IFormFile ReviewImage { get; set; }

        public string ReviewImageUrl { get; set; }

        public string PageFooter { get; set; }
        [Required(ErrorMessage = "Seo URL is required.")]
        public string SeoUrl { get; set; }
        public int DisplayOrder { get; set; }

        public List<string> SectionDisplayOrder { get; set; }

        public List<SelectListItem> SectionOrderOptions
        {
            get
            {
                var sortedList = new List<SelectListItem>();
                if (SectionDisplayOrder.Any())
                {
                    // The type argument resolves to the enum type, not this class's property of
                    // the same name, because only types are looked up in that position.
                    var all = Utility.Extensions.EnumToSelectListItems<SectionDisplayOrder>();
                    // Walks the saved order; each match is moved from all to sortedList, so a
                    // repeated value is added once and an unknown value is skipped. Example:
                    // options A, B, C and saved order C, A, C, X give C, A, then B from the
                    // leftover step.
                    foreach (var item in SectionDisplayOrder)
                    {
                        var existingItem = all.FirstOrDefault(w => w.Value == item);
                        if (existingItem != null)
                        {
                            sortedList.Add(existingItem);
                            all.Remove(existingItem);
                        }
                    }
                    if (all.Any())
                    {
                        sortedList.AddRange(all);

                    }
                }
                else
                {
                    sortedList = Utility.Extensions.EnumToSelectListItems<SectionDisplayOrder>();
                }
                return sortedList;
            }
        }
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

        public byte ShowInMobile { get; set; }
        public byte ShowInDesktop { get; set; }
        public byte ShowOnHome { get; set; }

        [Required(ErrorMessage = "Select Parent Page required.")]
        public string ParentPages { get; set; }
    }
}
