/*
 * Agent-side printer-counter settings for one printer: model, modes, address, name, community
 * string, customer and optional site.
 */
using Bradefen.Interfaces.DocuBoard;

namespace Bradefen.Data.Entities.DocuBoard.PrinterCounter
{
	public class PrinterCounterAgentConfiguration : BaseEntity
	{
		public virtual int ModelI3D { get; set; }

		/// <summary>
		/// Uses the flag type PrintercounterModeFlag, while PrinterCounterModelConfiguration stores
		/// a single PrinterCounterMode.
		/// </summary>
		public virtual PrintercounterModeFlag Modes { get; set; }

		public virtual string IPAddress { get; set; }

		public virtual string PrinterName { get; set; }

		public virtual string CommunityString { get; set; }

		public virtual int CustomerI3D { get; set; }

		public virtual int? CustomerSiteI3D { get; set; }
	}
}
