/*
 * Config holding only the ID of one security scan.
 */
namespace CylaTia.Shared.DTO.Scheduling;

public class SecurityScanConfig
{
    public long SecurityScanId { get; set; }
}
