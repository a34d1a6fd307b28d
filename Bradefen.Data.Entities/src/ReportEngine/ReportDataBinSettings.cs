/*
 * A thin subclass of ReportDataBinSettingsBase whose copy constructor leaves all copying to the
 * base constructor.
 */
using Bradefen.Data.Entities.Base.ReportEngine;

namespace Bradefen.Data.Entities.ReportEngine
{
	public class ReportDataBinSettings : ReportDataBinSettingsBase
	{
		public ReportDataBinSettings()
		{
		}

		public ReportDataBinSettings(ReportDataBinSettings copy)
			: base(copy)
		{
		}
	}
}
