/*
 * Row shape for a slider listing; ContentDisplay defaults to Banner and Status to Active, so rows
 * built without those values show those names in TypeName and StatusName, which read display text
 * through GetDisplayName on each access.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Utility;

namespace AlmeTo.Models.SliderMaster
{
    public class SliderListModel
    {
        public string Id { get; set; }
        public string ReferencePageKey { get; set; }

        public SliderDisplayType ContentDisplay { get; set; } = SliderDisplayType.Banner;

        public string TypeName
        {
            get
            {
                return ContentDisplay.GetDisplayName();

            }
        }
        public Status Status { get; set; } = Status.Active;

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
