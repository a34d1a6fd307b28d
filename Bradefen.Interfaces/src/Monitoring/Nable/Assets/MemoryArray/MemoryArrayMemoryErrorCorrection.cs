/*
 * Lists memory error correction kinds with contiguous values 0 through 7. It starts with the same
 * Reserved 0, Other 1 and Unknown 2 as MemoryArrayLocation and MemoryArrayUse. The kinds of
 * correction begin at 3, with None 3, Parity 4, SingleBitECC 5, MultiBitECC 6 and CRC 7.
 */
namespace Bradefen.Interfaces.Monitoring.Nable.Assets.MemoryArray
{
    /// <summary>
    /// The "no correction" member None is 3, not 0. So default(MemoryArrayMemoryErrorCorrection) is
    /// Reserved, and an unassigned field must not be read as meaning no correction. Any int from 0
    /// to 7 maps to a named member, while 8 or a negative number gives an unnamed value.
    /// </summary>
    public enum MemoryArrayMemoryErrorCorrection
    {
        /// <summary>                                                         
        /// Reserved, 0                                                       
        /// </summary>                                                        
        Reserved = 0,
        /// <summary>                                                         
        /// Other, 1                                                          
        /// </summary>                                                        
        Other = 1,
        /// <summary>                                                         
        /// Unknown, 2                                                        
        /// </summary>                                                        
        Unknown = 2,
        /// <summary>                                                         
        /// None, 3                                                           
        /// </summary>                                                        
        None = 3,
        /// <summary>                                                         
        /// Parity, 4                                                         
        /// </summary>                                                        
        Parity = 4,
        /// <summary>                                                         
        /// SingleBitECC, 5                                                   
        /// </summary>                                                        
        SingleBitECC = 5,
        /// <summary>                                                         
        /// MultiBitECC, 6                                                    
        /// </summary>                                                        
        MultiBitECC = 6,
        /// <summary>                                                         
        /// CRC, 7                                                            
        /// </summary>                                                        
        CRC = 7,
    }
}
