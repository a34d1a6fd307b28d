/*
 * Config holding one optional target IP string.
 */
namespace CylaTia.Shared.DTO.Scheduling;

public class NScanConfig
{
    public string? TargetIp { get; set; }
}
