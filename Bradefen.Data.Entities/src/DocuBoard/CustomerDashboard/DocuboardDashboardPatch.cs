/*
 * A dashboard patch row per customer. IsInstalled is a string rather than a bool, so its value is
 * text instead of true or false.
 */
namespace Bradefen.Data.Entities.DocuBoard.CustomerDashboard
{
    public class DocuboardDashboardPatch : BaseEntity
    {
        public int CustomerI3D { get; set; }
        public string ShortName { get; set; }
        public string Title { get; set; }
        public string Category { get; set; }
        public string IsInstalled { get; set; }
    }
}
