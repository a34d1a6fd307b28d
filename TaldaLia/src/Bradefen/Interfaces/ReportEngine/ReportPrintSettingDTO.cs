/*
 * Print settings for a report, carried as a data contract. The constructor presets actual page
 * size, a scale of 100, colour on and printer settings on. Every other member takes its type
 * default, such as 0 copies, false flags and the zero value of Duplex.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;
using TaldaLia.Bradefen.WebServices.Entities.ReportEngine;

namespace Bradefen.Interfaces.ReportEngine
{
	[DataContract]
	public class ReportPrintSettingDTO
	{
		[DataMember]
		public string PrinterName { get; set; }

		[DataMember]
		public bool Collate { get; set; }

		[DataMember]
		public bool InColor { get; set; }

		[DataMember]
		public bool IsFax { get; set; }

		[DataMember]
		public bool IsLandscapeMode { get; set; }

		[DataMember]
		public int NumberOfCopies { get; set; }

		[DataMember]
		public BradefenDuplex Duplex { get; set; }

		[DataMember]
		public int[] PageNumbers { get; set; }

		[DataMember]
		public int? PaperSourceRawKind { get; set; }

		[DataMember]
		public int? PaperSizeRawKind { get; set; }

		[DataMember]
		public int DuplicateI3D { get; set; }

		[DataMember]
		public bool ShowPrintDialog { get; set; }

		[DataMember]
		public bool UsePrinterSettings { get; set; }

		[DataMember]
		public int Scale { get; set; }

		[DataMember]
		public PageSizeKinds PageSizeKind { get; set; }

		public ReportPrintSettingDTO()
		{
			// These presets apply to objects built with new; DataContractSerializer does not run
			// constructors, so a deserialized instance holds only what the payload sends.
			PageSizeKind = PageSizeKinds.ActualSize;
			Scale = 100;
			InColor = true;
			UsePrinterSettings = true;
		}
	}
}
