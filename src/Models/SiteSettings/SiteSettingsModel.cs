/*
 * Form model for one site setting as a key, a value and a content type byte; both strings reject
 * empty or whitespace-only input, and IsEdit is true once Id is non-empty.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace AlmeTo.Models.SiteSettings
{
    public class SiteSettingsModel : BaseModel
    {
        public Guid Id { get; set; }

        [Required(AllowEmptyStrings = false, ErrorMessage = "Site key is required")]
        public string SiteKey { get; set; }

        [Required(AllowEmptyStrings = false, ErrorMessage = "Value is required")]
        public string Value { get; set; }

        [Required(ErrorMessage = "Content Type is required")]
        public byte ContentType { get; set; }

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
    }
}
