/*
 * Holds active and inactive counts plus a percentage, which this class does not derive from them.
 */
namespace AlmeTo.Models.DashboardModel
{
    public class DashboardModel
    {
        public int Active { get; set; }
        public int InActive { get; set; }
        public int Percentage { get; set; }
    }
}
