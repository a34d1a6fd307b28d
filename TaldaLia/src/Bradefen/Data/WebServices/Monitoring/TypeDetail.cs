/*
 * Members above None are powers of two but lack Flags, so combined values print numerically.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum TypeDetail
	{
		None = 0,
		Reserved = 1,
		Other = 2,
		Unknown = 4,
		FastPaged = 8,
		StaticColumn = 16,
		PseudoStatic = 32,
		RAMBUS = 64,
		Synchronous = 128,
		CMOS = 256,
		EDO = 512,
		WindowDRAM = 1024,
		CacheDRAM = 2048,
		Nonvolatile = 4096
	}
}
