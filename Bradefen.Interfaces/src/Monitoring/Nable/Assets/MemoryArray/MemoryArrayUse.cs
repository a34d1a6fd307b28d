/*
 * Lists memory array uses 0 through 7, with Reserved as the default.
 */
namespace Bradefen.Interfaces.Monitoring.Nable.Assets.MemoryArray
{
    public enum MemoryArrayUse
    {
        Reserved = 0,
        Other = 1,
        Unknown = 2,
        SystemMemory = 3,
        VideoMemory = 4,
        FlashMemory = 5,
        NonVolatileRAM = 6,
        CacheMemory = 7,
    }
}
