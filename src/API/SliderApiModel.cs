/*
 * Data shapes for a slider and its slides, with no logic or validation.
 */
using System.Collections.Generic;

namespace AlmeTo.API
{
   public class SliderApiModel
    {
        /// <summary>
        /// Slides starts as an empty list, so callers can add items without a null check, though
        /// the setter can still replace it.
        /// </summary>
        public SliderApiModel()
        {
            Slides = new List<SliderItemsApiModel>();
        }
        public string Id { get; set; }
        public string Header { get; set; }
        public short DisplayType { get; set; }
        public short SliderType { get; set; }
        public List<SliderItemsApiModel> Slides { get; set; }
    }
    public class SliderItemsApiModel
    {
        public string Id { get; set; }
        public string SliderImageUrl { get; set; }
        public string Content { get; set; }
        /// <summary>
        /// Stored only; nothing here sorts Slides by DisaplyOrder.
        /// </summary>
        public int DisaplyOrder { get; set; }
    }
}
