/*
 * Checks the MVC form models against what a real post would see. The tests cover IsEdit telling a
 * new entry from an existing one by its Guid, each empty post giving exactly its required-field
 * messages, and a posted image being accepted or rejected by its file name. Messages is shared by
 * every test: it validates through the same object validator that MVC uses after model binding,
 * then reads the errors out of ModelState. The tests compare the sorted messages joined with "|".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlmeTo.Models;
using AlmeTo.Models.Blogs;
using AlmeTo.Models.CMS;
using AlmeTo.Models.CmsTab;
using AlmeTo.Models.Faq;
using AlmeTo.Models.SiteSettings;
using AlmeTo.Models.SliderMaster;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Abstractions;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

public class FormTests
{
    // Validates a model the way MVC validates a post, list items included.
    internal static string[] Messages(object model)
    {
        var services = new ServiceCollection();
        // AddDataAnnotations registers the providers that turn validation attributes into
        // validators, and the messages below depend on it.
        services.AddMvcCore().AddDataAnnotations();
        var provider = services.BuildServiceProvider();
        var context = new ActionContext(new DefaultHttpContext { RequestServices = provider }, new RouteData(), new ActionDescriptor());
        // The null validation state and empty prefix make the validator walk the whole object
        // graph from the root, so items inside list properties are validated too.
        provider.GetRequiredService<IObjectModelValidator>().Validate(context, null, "", model);
        // Sorting makes the expected strings independent of property order, and duplicate messages
        // are kept.
        return context.ModelState.Values.SelectMany(v => v.Errors).Select(e => e.ErrorMessage).OrderBy(m => m).ToArray();
    }

    [Fact]
    public void FormsTellAnEditFromANewEntry()
    {
        var id = Guid.NewGuid();
        // Guid.Empty marks a new entry and any other Guid marks an edit, so the two Guids give
        // false and then true.
        Assert.Equal(new[] { false, true },
            new[] { Guid.Empty, id }.Select(g => new BlogModel { Id = g }.IsEdit));
        Assert.All(new[]
        {
            new AboutUsModel { Id = id }.IsEdit, new CmsMenuModel { Id = id }.IsEdit, new CmsModel { Id = id }.IsEdit,
            new CmsTabModel { Id = id }.IsEdit, new FaqModel { Id = id }.IsEdit, new SiteSettingsModel { Id = id }.IsEdit,
            new SliderMasterModel { Id = id }.IsEdit,
        }, Assert.True);
    }

    /// <summary>
    /// Each row pairs an empty form with its expected messages. Forms with list properties get one
    /// empty item so the item-level rules also fire. CmsMenuModel lists "Page is required" twice
    /// because two fields share that message. BlogCategoryModel expects an empty string, since
    /// joining no messages gives "".
    /// </summary>
    public static IEnumerable<object[]> EmptyPosts => new[]
    {
        new object[] { new AboutUsModel(), "Banner Image is required.|Designation is required.|Name is required.|Seo URL is required." },
        new object[] { new BlogModel(), "Author Name is required.|Banner Image is required.|Category is required.|Content is required.|Title is required." },
        new object[] { new CmsModel(), "Menu Title is required.|Page Title is required.|Select Parent Page required.|Seo URL is required." },
        new object[] { new CmsMenuModel { MenuItems = { new MenuItems() } }, "CMS page is required|Content is required|Menu Title is required|Page is required|Page is required" },
        new object[] { new CmsTabModel { CmsTabItems = { new TabListItems() } }, "Content is required.|Title is required." },
        new object[] { new FaqModel(), "Answer is required.|Please type and select category.|Question is required." },
        new object[] { new SiteSettingsModel(), "Site key is required|Value is required" },
        new object[] { new SliderMasterModel { SliderItems = { new SliderListItems() } }, "Content is required|Image is required|Please select page." },
        new object[] { new BlogCategoryModel(), "" },
    };

    [Theory]
    [MemberData(nameof(EmptyPosts))]
    public void AnEmptyPostGivesEachRequiredMessage(BaseModel form, string expected)
    {
        // The parameter is typed BaseModel, so every form in the data must derive from it.
        Assert.Equal(expected, string.Join("|", Messages(form)));
    }

    [Fact]
    public void ACompleteFormWithNoFilePasses()
    {
        // No file is attached and none is required, so a form with only the text fields filled
        // gives no messages.
        var form = new CmsModel { Title = "About", MenuTitle = "About", SeoUrl = "about", ParentPages = "none" };
        Assert.Empty(Messages(form));
    }

    [Theory]
    [InlineData("banner.jpg", "")]
    [InlineData("banner.pdf", "Please upload file with jpg, jpeg, png format.")]
    [InlineData("filejpg", "Please upload file with jpg, jpeg, png format.")]
    public void APostedImageIsCheckedByItsName(string fileName, string expected)
    {
        // The stream is empty and zero bytes long, so only the file name can decide the result.
        // filejpg fails because its extension is missing, even though it ends in jpg.
        var form = new BlogModel
        {
            CategoryId = Guid.NewGuid(), AuthorName = "Ann", Title = "Hello", Content = "Text",
            BannerImage = new FormFile(System.IO.Stream.Null, 0, 0, "BannerImage", fileName),
        };
        Assert.Equal(expected, string.Join("|", Messages(form)));
    }
}
