/*
 * Holds statistics for one mailbox; the item count is nullable, while the total item size is a
 * non-nullable double that defaults to 0.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementExMailboxStatistic : BaseEntity
{
    public virtual int ExMailboxI3D { get; set; }

    public string DatabaseName { get; set; }

    public string DisplayName { get; set; }

    public string IdentityValue { get; set; }

    public virtual int? ItemCount { get; set; }

    public double TotalItemSize { get; set; }

    public override string ToString()
    {
        return DisplayName;
    }
}
