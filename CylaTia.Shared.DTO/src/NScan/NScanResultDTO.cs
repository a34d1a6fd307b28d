/*
 * Scan result entity that adds no fields to NScanEntityDTO.
 */
namespace CylaTia.Shared.DTO.NScan;

public class NScanResultDTO : NScanEntityDTO;
