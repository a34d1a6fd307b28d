/*
 * Describes one Windows update category by GUID string, name, description, MSRC severity enum and
 * a DelayUpdateCategoriesPerDay int that reads 0 until set.
 */
using Bradefen.Interfaces.DocuBoard.Device;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.WindowsUpdates
{
    public class AssetManagementWindowsUpdateCategory : BaseEntity
    {
        public virtual string CategoryGUID { get; set; }
        
        public virtual string Name { get; set; }

        public virtual string Description { get; set; }

        public virtual WindowsUpdatesMsrcSeverityEnum MsrcSeverity { get; set; }

        public virtual int DelayUpdateCategoriesPerDay { get; set; }
        
    }
}
