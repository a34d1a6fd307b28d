/*
 * Holds three DTO lists used when BitLocker data is processed: information to save, newly
 * inventoried information, and key protectors to save.
 */
#nullable enable
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Bitlocker;

namespace Bradefen.BusinessLogic.Helpers.WMI;

public class BitlockerInformationWMIHelperObject
{
    public BitlockerInformationWMIHelperObject()
    {
        // Each list starts empty, so callers can add entries right away without creating the lists
        // first.
        BitlockerInformationToSave = new List<AssetManagementBitlockerInformationDTO>();
        NewInventoriedBitlockerInformation = new List<AssetManagementBitlockerInformationDTO>();
        BitlockerInformationKeyProtectorsToSave = new List<AssetManagementBitlockerInformationKeyProtectorDTO>();
    }

    public List<AssetManagementBitlockerInformationDTO> BitlockerInformationToSave { get; set; }
    public List<AssetManagementBitlockerInformationDTO> NewInventoriedBitlockerInformation { get; set; }
    public List<AssetManagementBitlockerInformationKeyProtectorDTO> BitlockerInformationKeyProtectorsToSave { get; set; }
}
