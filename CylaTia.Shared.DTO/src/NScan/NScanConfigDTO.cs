/*
 * Scan configuration entity that adds no fields to NScanEntityDTO.
 */
namespace CylaTia.Shared.DTO.NScan;

public class NScanConfigDTO : NScanEntityDTO;
