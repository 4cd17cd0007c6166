/*
 * Row shape for an FAQ listing with question, category and update time; FaqTypeName and StatusName
 * read display text for their enum values through the GetDisplayName extension each time they are
 * accessed.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Utility;

namespace AlmeTo.Models.Faq
{
   public class FaqListModel
    {
        public string Id { get; set; }
        public string Question { get; set; }

        public FaqType FaqType { get; set; }

        public string FaqTypeName
        {
            get
            {
                return FaqType.GetDisplayName();

            }
        }
        public string Category { get; set; }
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
