/*
 * Form model for an about-us entry: a person's name, designation and contact text, SEO and social
 * meta fields, a banner upload with its stored URL and name, and the pages it shows on. Validation
 * sits on the properties as data annotations, and IsEdit tells an update from a create by Id
 * alone.
 */
using AlmeTo.Models.SliderMaster;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Http;

namespace AlmeTo.Models
{
   public class AboutUsModel: BaseModel
    {
        public Guid Id { get; set; }
        [Required(ErrorMessage = "Name is required.")]

        public string Name { get; set; }
        [Required(ErrorMessage = "Designation is required.")]


        public string Designation { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string PopupContent { get; set; }

        public string MetaTitle { get; set; }
        public string MetaDescription { get; set; }
        public string OgTitle { get; set; }
        public string OgDescription { get; set; }
        public string TwitterTitle { get; set; }
        public string TwitterDescription { get; set; }
        public int DisplayOrder { get; set; }

        /// <summary>
        /// The pattern accepts a name with at least one character before a .jpg, .jpeg or .png
        /// ending in all lower or all upper case, so photo.PNG passes while photo.Png and a bare
        /// .png do not; Required fails whenever no file is posted, whatever BannerURL holds.
        /// </summary>
        [FileNameRegularExpression(@"^.+(\.jpg|\.JPG|\.jpeg|\.JPEG|\.png|\.PNG)$", ErrorMessage = "Please upload file with jpg, jpeg, png format.")]
        [Required(ErrorMessage = "Banner Image is required.")]
        public IFormFile BannerImage { get; set; }
        public string BannerURL { get; set; }

        public string BannerName { get; set; }

        public List<string> ShowOnPage { get; set; }
        [Required(ErrorMessage = "Seo URL is required.")]
        public string SeoURL { get; set; }
        public bool IsEdit
        {
            get
            {
                // True for any non-empty Id; a model bound without an Id keeps Guid.Empty and
                // counts as new.
                if (Guid.Empty != Id && Id != null)
                {
                    return true;
                }
                return false;
            }
        }
        public int? MemberId { get; set; }
        public string PageFooter { get; set; }
    }

}
