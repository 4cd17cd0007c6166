using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Http;

namespace AlmeTo.Models
{
    /// <summary>
    /// A [RegularExpression] for a posted file: the pattern is matched against the file's name.
    /// </summary>
    public class FileNameRegularExpressionAttribute : RegularExpressionAttribute
    {
        public FileNameRegularExpressionAttribute(string pattern) : base(pattern)
        {
        }

        public override bool IsValid(object value)
        {
            return base.IsValid(value is IFormFile file ? file.FileName : value);
        }
    }
}
