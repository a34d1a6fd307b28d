/*
 * Form factors numbered 0 to 23 without gaps; Unknown at 0 is the default, Other is 1.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum FormFactor
	{
		Unknown = 0,
		Other = 1,
		SIP = 2,
		DIP = 3,
		ZIP = 4,
		SOJ = 5,
		Proprietary = 6,
		SIMM = 7,
		DIMM = 8,
		TSOP = 9,
		PGA = 10,
		RIMM = 11,
		SODIMM = 12,
		SRIMM = 13,
		SMD = 14,
		SSMP = 15,
		QFP = 16,
		TQFP = 17,
		SOIC = 18,
		LCC = 19,
		PLCC = 20,
		BGA = 21,
		FPBGA = 22,
		LGA = 23
	}
}
