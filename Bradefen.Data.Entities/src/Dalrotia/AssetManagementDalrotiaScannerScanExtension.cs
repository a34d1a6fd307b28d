/*
 * Stores one string for a configuration's ScannerScanDiffExtension list, in a property of the same
 * name; the string constructor leaves ConfigurationI3D at 0 until assigned.
 */
using Bradefen.Interfaces.Dalrotia;

namespace Bradefen.Data.Entities.Dalrotia
{
    public class AssetManagementDalrotiaScannerScanExtension : BaseEntity, IDalrotiaConfigurationData
    {
        public AssetManagementDalrotiaScannerScanExtension(string data)
        {
            ScannerScanDiffExtension = data;
        }

        public AssetManagementDalrotiaScannerScanExtension()
        {

        }

        public virtual int ConfigurationI3D { get; set; }

        public virtual string ScannerScanDiffExtension { get; set; }
    }
}
