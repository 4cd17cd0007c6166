/*
 * Flat access entry with a parent id, a byte status and an optional display order; no behaviour.
 */
namespace AlmeTo.Models.Roles
{
    public class AdminAccessModel
    {
        public int Id { get; set; }
        public string AccessName { get; set; }
        public int ParentId { get; set; }
        public byte Status { get; set; }
        public int? DisplayOrder { get; set; }
    }
}
