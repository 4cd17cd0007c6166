/*
 * Checks the labels that list rows compute from their enum fields, and the option list that
 * CmsModel builds from a saved section order.
 */
using System.Linq;
using AlmeTo.Models.Blogs;
using AlmeTo.Models.CMS;
using AlmeTo.Models.CmsTab;
using AlmeTo.Models.Faq;
using AlmeTo.Models.Roles;
using AlmeTo.Models.SiteSettings;
using AlmeTo.Models.SliderMaster;
using Utility;
using Xunit;

public class ListRowTests
{
    [Fact]
    public void RowsShowTheStatusLabel()
    {
        var names = new[]
        {
            new BlogCategoryListModel { Status = Status.Active }.StatusName,
            new CmsListModel { Status = Status.Active }.StatusName,
            new MenuListModel { Status = Status.Active }.StatusName,
            new CmsTabListModel { Status = Status.Active }.StatusName,
            new FaqCategoryListModel { Status = Status.Active }.StatusName,
            new FaqListModel { Status = Status.Active }.StatusName,
            new RoleListModel { Status = Status.Active }.StatusName,
            new SiteSettingsListModel { Status = Status.Active }.StatusName,
            new SliderListModel { Status = Status.Active }.StatusName,
        };
        // Every list-row type shown must label Active the same way.
        Assert.All(names, n => Assert.Equal("Active", n));
        // InActive is shown as Inactive, so the label is not the enum name copied as written.
        Assert.Equal("Inactive", new RoleListModel { Status = Status.InActive }.StatusName);
    }

    [Fact]
    public void RowsShowTheTypeLabel()
    {
        Assert.Equal("Vertical", new CmsTabListModel { TabType = TabType.Vertical }.TabTypeName);
        Assert.Equal("General", new FaqListModel { FaqType = FaqType.General }.FaqTypeName);
        Assert.Equal("Slider", new SliderListModel { ContentDisplay = SliderDisplayType.Slider }.TypeName);

        // With nothing set, a slider row reads as Banner and Active, which are the labels for its
        // default values.
        var fresh = new SliderListModel();
        Assert.Equal(("Banner", "Active"), (fresh.TypeName, fresh.StatusName));
    }

    /// <summary>
    /// Saved values come first in their saved order, with repeats and the unknown 9 dropped, then
    /// the remaining sections in ascending order. For example, 2,9,2 gives 2 and then 1,3, and an
    /// empty saved order gives 1,2,3.
    /// </summary>
    [Theory]
    [InlineData(new[] { "3", "1" }, "3,1,2")]
    [InlineData(new[] { "2", "9", "2" }, "2,1,3")]
    [InlineData(new string[0], "1,2,3")]
    public void SectionsFollowTheSavedOrder(string[] saved, string expected)
    {
        var options = new CmsModel { SectionDisplayOrder = saved.ToList() }.SectionOrderOptions;
        Assert.Equal(expected, string.Join(",", options.Select(o => o.Value)));
        // Each option keeps its own label wherever it ends up in the order.
        Assert.Equal("Review", options.Single(o => o.Value == "3").Text);
    }
}
