/*
 * Lists where a memory array is located, using contiguous values 0 through 14. The first three
 * members, Reserved 0, Other 1 and Unknown 2, share names and values with MemoryArrayUse and
 * MemoryArrayMemoryErrorCorrection. The rest name specific placements. A stored int outside 0 to
 * 14 still converts to this enum, but it gives an unnamed value, and its ToString is just the
 * number, for example 15 gives "15".
 */
namespace Bradefen.Interfaces.Monitoring.Nable.Assets.MemoryArray
{
    /// <summary>
    /// There are no gaps in the numbering, so for any int n, Enum.IsDefined returns true exactly
    /// when 0 &lt;= n &lt;= 14.
    /// </summary>
    public enum MemoryArrayLocation
    {
        /// <summary>
        /// Reserved is 0, so default(MemoryArrayLocation) and any field left unassigned read as
        /// Reserved, not Unknown.
        /// </summary>
        Reserved = 0,
        /// <summary>
        /// Other and Unknown are separate values, 1 and 2, so code checking for an unknown location
        /// must test Unknown itself.
        /// </summary>
        Other = 1,
        Unknown = 2,
        /// <summary>                                                         
        /// SystemboardOrMotherboard                                          
        /// </summary>                                                        
        SystemboardOrMotherboard = 3,
        /// <summary>                                                         
        /// ISAAddOnCard                                                      
        /// </summary>                                                        
        ISAAddOnCard = 4,
        /// <summary>                                                         
        /// EISAAddOnCard                                                     
        /// </summary>                                                        
        EISAAddOnCard = 5,
        /// <summary>                                                         
        /// PCIAddOnCard                                                      
        /// </summary>                                                        
        PCIAddOnCard = 6,
        /// <summary>                                                         
        /// MCAAddOnCard                                                      
        /// </summary>                                                        
        MCAAddOnCard = 7,
        /// <summary>                                                         
        /// PCMCIAAddOnCard                                                   
        /// </summary>                                                        
        PCMCIAAddOnCard = 8,
        /// <summary>                                                         
        /// ProprietaryAddOnCard                                              
        /// </summary>                                                        
        ProprietaryAddOnCard = 9,
        /// <summary>                                                         
        /// NuBus                                                             
        /// </summary>                                                        
        NuBus = 10,
        /// <summary>                                                         
        /// PC98C20AddOnCard                                                  
        /// </summary>                                                        
        PC98C20AddOnCard = 11,
        /// <summary>                                                         
        /// PC98C24AddOnCard                                                  
        /// </summary>                                                        
        PC98C24AddOnCard = 12,
        /// <summary>                                                         
        /// PC98EAddOnCard                                                    
        /// </summary>                                                        
        PC98EAddOnCard = 13,
        /// <summary>                                                         
        /// PC98LocalBusAddOnCard                                             
        /// </summary>                                                        
        PC98LocalBusAddOnCard = 14,
    }
}
