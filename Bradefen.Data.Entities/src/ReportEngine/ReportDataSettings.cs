/*
 * The print settings of a ReportData, with their bin settings and a Changed flag.
 */
using System.Collections.Generic;
using Bradefen.Data.Entities.Base.ReportEngine;

namespace Bradefen.Data.Entities.ReportEngine
{
	public class ReportDataSettings : ReportDataSettingsBase
	{
		public virtual ReportData ReportData
		{
			get;
			set;
		}

		public virtual IList<ReportDataBinSettings> BinSettings
		{
			get;
			set;
		}

		public virtual bool Changed
		{
			get;
			set;
		}

		public ReportDataSettings()
		{
			Initialize();
		}

		private void Initialize()
		{
			BinSettings = new List<ReportDataBinSettings>();
		}

		/// <summary>
		/// Shares the ReportData reference but copies each bin setting into a new object. Changed
		/// is not copied and starts false. Initialize must run before the loop, because the loop
		/// adds to BinSettings.
		/// </summary>
		public ReportDataSettings(ReportDataSettings copy)
			: base(copy)
		{
			Initialize();

			ReportData = copy.ReportData;

			foreach (ReportDataBinSettings setting in copy.BinSettings)
			{
				ReportDataBinSettings newSetting = new ReportDataBinSettings(setting);
				BinSettings.Add(newSetting);
			}
		}

		public ReportDataSettings(ReportData Data)
		{
			Initialize();
			ReportData = Data;
		}
	}
}
