/*
 * Checks that the API models survive a System.Text.Json round trip with web defaults, and that
 * HangFireSettings binds from a configuration section. RoundTrip first asserts on a fragment of
 * the raw JSON to pin the wire names, then deserializes so the test can compare fields. Bind turns
 * a JSON string into an in-memory stream, builds a configuration from it, and binds the section
 * named after the type.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.Json;
using AlmeTo.API;
using AlmeTo.Models.Settings;
using Microsoft.Extensions.Configuration;
using Xunit;

public class ApiAndSettingsTests
{
    /// <summary>
    /// Web defaults write camelCase property names, so the expected fragments use names such as
    /// urlTabId and seoURL.
    /// </summary>
    static readonly JsonSerializerOptions Web = new(JsonSerializerDefaults.Web);

    static T RoundTrip<T>(T value, string expectedFragment)
    {
        var json = JsonSerializer.Serialize(value, Web);
        // Checking the text before deserializing catches a renamed property, which a round trip
        // alone would miss when both sides change together.
        Assert.Contains(expectedFragment, json);
        return JsonSerializer.Deserialize<T>(json, Web);
    }

    [Fact]
    public void ApiModelsCarryTheirDataAsJson()
    {
        var tab = new TabApiModel { Id = "t", Header = "Help", TabType = 2 };
        tab.Tabs.Add(new TabItemApiModel { Id = "a", Title = "One", Content = "1", UrlTabId = "one", DisplayOrder = 1 });
        tab.Tabs.Add(new TabItemApiModel { Id = "b", Title = "Two", Content = "2", UrlTabId = "two", DisplayOrder = 2 });
        var back = RoundTrip(tab, "\"urlTabId\":\"two\"");
        // The tabs come back in the order they were added, which confirms the list is carried in
        // order.
        Assert.Equal(new[] { "One", "Two" }, back.Tabs.ConvertAll(t => t.Title));

        var slider = new SliderApiModel { Header = "Home", Slides = { new SliderItemsApiModel { SliderImageUrl = "/a.png", DisaplyOrder = 3 } } };
        Assert.Equal(3, RoundTrip(slider, "\"slides\":[").Slides[0].DisaplyOrder);
        // CamelCase lowers only the leading capital here, so SeoURL is written as seoURL.
        Assert.Equal("root", RoundTrip(new SitemapApiModel { SeoURL = "faq", ParentId = "root" }, "\"seoURL\":\"faq\"").ParentId);
    }

    static HangFireSettings Bind(string json) =>
        new ConfigurationBuilder().AddJsonStream(new MemoryStream(Encoding.UTF8.GetBytes(json))).Build()
            .GetSection(nameof(HangFireSettings)).Get<HangFireSettings>();

    [Fact]
    public void JobScheduleBindsFromConfiguration()
    {
        var settings = Bind("""
            {"HangFireSettings": {"TimeZone": "UTC", "CornJobs": [
              {"NameOfJob": "Sitemap", "Hour": 2, "Minute": 30},
              {"NameOfJob": "Cleanup", "Hour": 23, "Minute": 5}]}}
            """);
        Assert.Equal("UTC", settings.TimeZone);
        // Minute 5 is interpolated as a plain int, so the text is 23:5 rather than 23:05.
        Assert.Equal(new[] { "Sitemap 2:30", "Cleanup 23:5" },
            settings.CornJobs.ConvertAll(j => $"{j.NameOfJob} {j.Hour}:{j.Minute}"));
        // The binder sets nothing when CornJobs is absent, so this passes only if CornJobs already
        // starts as an empty list rather than null.
        Assert.Empty(Bind("""{"HangFireSettings": {"TimeZone": "UTC"}}""").CornJobs);
    }
}
