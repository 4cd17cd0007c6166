/*
 * Form model for one FAQ entry: question, answer, category text and a short FAQ type value, with
 * IsEdit true once Id is non-empty.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Http;

namespace AlmeTo.Models.Faq
{
    public class FaqModel : BaseModel
    {
        public Guid Id { get; set; }
        [Required(AllowEmptyStrings = false, ErrorMessage = "Question is required.")]

        public string Question { get; set; }

        [Required(AllowEmptyStrings = false, ErrorMessage = "Answer is required.")]

        public string Answer { get; set; }
        /// <summary>
        /// Category is free text with empty or whitespace-only input rejected; nothing here checks
        /// it against existing categories.
        /// </summary>
        [Required(AllowEmptyStrings = false, ErrorMessage = "Please type and select category.")]
        public string Category { get; set; }
        [Required(AllowEmptyStrings = false, ErrorMessage = "Please select FAQ type.")]
        public short FaqType { get; set; }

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
