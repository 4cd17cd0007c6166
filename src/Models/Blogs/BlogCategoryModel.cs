/*
 * Edit form data for a blog category; DisplayOrder is nullable, so it may be left unset.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace AlmeTo.Models.Blogs
{
    public class BlogCategoryModel : BaseModel
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public int? DisplayOrder { get; set; }
    }
}
