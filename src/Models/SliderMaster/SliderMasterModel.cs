/*
 * Form model for a slider attached to a page key, holding display and slider type values and a
 * list of SliderListItems, each with an image upload, a stored image URL and content. The
 * constructor starts the list empty, and IsEdit is true once Id is non-empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Http;

namespace AlmeTo.Models.SliderMaster
{
    public class SliderMasterModel : BaseModel
    {
        public SliderMasterModel()
        {
            this.SliderItems = new List<SliderListItems>();
        }
        public Guid Id { get; set; }

        [Required(AllowEmptyStrings = false, ErrorMessage = "Please select page.")]
        public string ReferencePageKey { get; set; }

        public string Header { get; set; }

        [Required(ErrorMessage = "Display Type is required")]
        public short DisplayType { get; set; }

        [Required(ErrorMessage = "Slider Type is required")]
        public short SliderType { get; set; }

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

        public List<SliderListItems> SliderItems { get; set; }
    }

    public class SliderListItems
    {
        public Guid? Id { get; set; }
        public int DisplayOrder { get; set; }

        /// <summary>
        /// Required checks only the upload, not SlideItemsImageUrl, so each item fails validation
        /// when no file is posted; the pattern passes only all-lower or all-upper jpg, jpeg or png
        /// endings.
        /// </summary>
        [FileNameRegularExpression(@"^.+(\.jpg|\.JPG|\.jpeg|\.JPEG|\.png|\.PNG)$", ErrorMessage = "Please upload file with jpg, jpeg, png format.")]
        [Required(ErrorMessage = "Image is required")]
        public IFormFile SliderItemsImage { get; set; }
        public string SlideItemsImageUrl { get; set; }

        [Required(AllowEmptyStrings = false, ErrorMessage = "Content is required")]
        public string Content { get; set; }
    }
}
