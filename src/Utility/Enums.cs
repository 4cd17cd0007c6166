using System.ComponentModel.DataAnnotations;

namespace Utility
{
    public enum Status
    {
        [Display(Name = "Inactive")]
        InActive = 0,
        [Display(Name = "Active")]
        Active = 1
    }

    public enum SliderDisplayType
    {
        [Display(Name = "Banner")]
        Banner = 1,
        [Display(Name = "Slider")]
        Slider = 2
    }

    /// <summary>
    /// The three movable sections of a CMS page.
    /// </summary>
    public enum SectionDisplayOrder
    {
        [Display(Name = "How It Works")]
        HowItWorks = 1,
        [Display(Name = "Page Content")]
        PageContent = 2,
        [Display(Name = "Review")]
        Review = 3
    }

    // No file names the members of the three enums below; these were chosen (see README).
    public enum TabType
    {
        [Display(Name = "Horizontal")]
        Horizontal = 1,
        [Display(Name = "Vertical")]
        Vertical = 2
    }

    public enum FaqType
    {
        [Display(Name = "General")]
        General = 1,
        [Display(Name = "Page")]
        Page = 2
    }

    public enum CmsPageType
    {
        [Display(Name = "Main Page")]
        Main = 1,
        [Display(Name = "Sub Page")]
        Sub = 2
    }
}
