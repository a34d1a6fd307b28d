/*
 * Holds the values for validating a third-party asset import on one device. The import identifier
 * is nullable; the device identifier is not.
 */
using Bradefen.Interfaces.RMMMonitoring;

namespace TaldaLia.Bradefen.WebServices.RestRequests.RMMMonitoring
{
	public class AssetManagementValidationThirdPartyImportRequest
	{
		public int? ThirdPartyImportI3D { get; set; }

		public int DeviceI3D { get; set; }

		public AssetManagementThirdPartyImportType Type { get; set; }

		public AssetManagementThirdPartyImportTypeSpecification TypeSpezification { get; set; }

		public string Hash { get; set; }
	}
}
