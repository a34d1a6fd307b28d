/*
 * Describes a printer model with its names, article code and the OID strings used to read serial
 * number, manufacturer and device name.
 */
namespace Bradefen.Data.Entities.DocuBoard.PrinterCounter
{
	public class PrinterCounterModel : BaseEntity
	{
		#region Properties

		public virtual string ModelName { get; set; }

		public virtual string ArticleCode { get; set; }

		public virtual string Description { get; set; }

		public virtual string SerialNumberOID { get; set; }

		public virtual string ManufacturerOID { get; set; }

		public virtual string ManufacturerName { get; set; }

		public virtual string DeviceNameOID { get; set; }

		#endregion
	}
}
