/*
 * Holds only a single StatusID integer, with no base entity fields.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Helper;

public class AssetManagementSnmpMibDelete
{
    public virtual int StatusID { get; set; }
}
