/*
 * Row shape for an FAQ category listing; StatusName gives the display text of Status on each read.
 */
using Utility;

namespace AlmeTo.Models.Faq
{
    public class FaqCategoryListModel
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
    }
}
