/*
 * Row shape for a role listing with name and short description; StatusName reads display text for
 * Status through the GetDisplayName extension.
 */
using System.ComponentModel.DataAnnotations;
using Utility;

namespace AlmeTo.Models.Roles
{
    public class RoleListModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string ShortDescription { get; set; }
        public Status Status { get; set; }

        public string StatusName
        {
            get
            {
                return Status.GetDisplayName();

            }
        }
    }
}
