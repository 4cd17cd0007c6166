/*
 * Form model for a blog post with category, author, content, SEO and social fields, a required
 * banner upload and a stored banner URL and name. Validation lives in the data annotations, and
 * IsEdit separates updates from new posts by Id.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.ComponentModel.DataAnnotations;

namespace AlmeTo.Models.Blogs
{
    public class BlogModel : BaseModel
    {

        public Guid Id { get; set; }
        /// <summary>
        /// CategoryId is nullable, so an unselected category binds as null and fails Required.
        /// </summary>
        [Required(AllowEmptyStrings = false, ErrorMessage = "Category is required.")]

        public Guid? CategoryId { get; set; }
        [Required(ErrorMessage = "Author Name is required.")]

        public string AuthorName { get; set; }
        [Required(ErrorMessage = "Title is required.")]

        public string Title { get; set; }
        [Required(AllowEmptyStrings = false, ErrorMessage = "Content is required.")]
        public string Content { get; set; }
        public string MetaTitle { get; set; }
        public string MetaDescription { get; set; }
        public string OgTitle { get; set; }
        public string OgDescription { get; set; }
        public string TwitterTitle { get; set; }
        public string TwitterDescription { get; set; }
        public string HashTags { get; set; }
        public int? DisplayOrder { get; set; }


        /// <summary>
        /// Only all-lower or all-upper .jpg, .jpeg or .png endings pass the pattern; Required fails
        /// on every post that carries no file, even when BannerURL is already set.
        /// </summary>
        [FileNameRegularExpression(@"^.+(\.jpg|\.JPG|\.jpeg|\.JPEG|\.png|\.PNG)$", ErrorMessage = "Please upload file with jpg, jpeg, png format.")]
        [Required(ErrorMessage = "Banner Image is required.")]
        public IFormFile BannerImage { get; set; }
        public string BannerURL { get; set; }
        public string BannerName { get; set; }
        public string SeoURL { get; set; }
        public short IsFistShow { get; set; }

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
