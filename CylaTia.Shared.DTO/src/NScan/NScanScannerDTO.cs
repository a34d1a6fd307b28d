namespace CylaTia.Shared.DTO.NScan;

/// <summary>
/// Scanner type is kept as a string, not an enum.
/// </summary>
public class NScanScannerDTO : NScanEntityDTO
{
    // e. g. 'OSP'
    public string ScannerType { get; set; } = null!;
}
