using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using Microsoft.AspNetCore.Mvc.Rendering;

namespace Utility
{
    public static class Extensions
    {
        /// <summary>
        /// The member's [Display(Name)], else its name.
        /// </summary>
        public static string GetDisplayName(this Enum value)
        {
            var member = value.GetType().GetMember(value.ToString()).FirstOrDefault();
            return member?.GetCustomAttribute<DisplayAttribute>()?.GetName() ?? value.ToString();
        }

        /// <summary>
        /// One item per member in the enum's order; Text is the display name, Value the member's number.
        /// </summary>
        public static List<SelectListItem> EnumToSelectListItems<T>() where T : struct, Enum
        {
            return Enum.GetValues<T>()
                .Select(e => new SelectListItem { Text = e.GetDisplayName(), Value = e.ToString("D") })
                .ToList();
        }
    }
}
