/*
 * Row shape for a blog category listing; StatusName turns the Status enum into display text
 * through the GetDisplayName extension on each read.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Utility;

namespace AlmeTo.Models.Blogs
{

    public class BlogCategoryListModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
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
