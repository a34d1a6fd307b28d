/*
 * Holds a service's name and caption as two plain strings, with no DataContract attribute and no
 * BaseDTO base.
 */
using TaldaLia.Bradefen.WebServices.Resources.Attributes;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
    [xmlUrl("assetmanagements/services/names{I3Ds?}", Group = "Monitoring/AssetManagement")]
    public class AssetManagementServiceNameDTO
    {
        public string ServiceName { get; set; }

        public string Caption { get; set; }
    }
}
