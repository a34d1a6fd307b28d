/*
 * Persistent entity tying a device, by its integer key, to one typed third-party asset import with
 * its configuration text.
 */
using Bradefen.Interfaces.RMMMonitoring;

namespace Bradefen.Data.Entities.RMMMonitoring;

public class AssetManagementThirdPartyImport : BaseEntity
{
	public virtual int DeviceI3D { get; set; }
	public virtual AssetManagementThirdPartyImportType Type { get; set; }
	public virtual AssetManagementThirdPartyImportTypeSpecification TypeSpezification { get; set; }
	public virtual string Configuration { get; set; }
}
