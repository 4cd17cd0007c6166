/*
 * Plain property bag for one page entry, holding no logic or validation.
 */
namespace AlmeTo.API
{
   public class SitemapApiModel
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string SeoURL { get; set; }
        public short PageType { get; set; }
        public string ParentId { get; set; }
    }
}
