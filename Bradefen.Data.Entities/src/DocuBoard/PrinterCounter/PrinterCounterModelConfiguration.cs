/*
 * One counter OID per row for a model, linked by ModelI3D, with a mode and a description.
 */
using Bradefen.Interfaces.DocuBoard;

namespace Bradefen.Data.Entities.DocuBoard.PrinterCounter
{
	public class PrinterCounterModelConfiguration : BaseEntity
	{
		public virtual int ModelI3D { get; set; }

		public virtual string CounterOID { get; set; }

		public virtual string Description { get; set; }

		public virtual string SerialNumber { get; set; }

		public virtual PrinterCounterMode Mode { get; set; }
	}
}
