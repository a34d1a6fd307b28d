/*
 * Holds report settings for one ReportDataDTO, with a user, a Changed flag and a list of bin
 * settings. Every constructor calls Initialize, so BinSettings starts as an empty list.
 */
using Bradefen.Data.WebServices.EmployeeArea;
using Bradefen.Data.Webservices.ReportEngine;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ReportEngine.ImportExport
{
    [DataContract]
    public class ReportDataSettingsDTO : ReportDataSettingsBaseDTO
    {
        public ReportDataSettingsDTO()
        {
            this.Initialize();
        }

        /// <summary>
        /// Builds a new list of new bin setting objects, so changing the copy's list does not touch
        /// the source's list. Each copied entry carries only the four values that the bin settings
        /// copy constructor takes, and a null copy.BinSettings makes the foreach throw.
        /// </summary>
        public ReportDataSettingsDTO(ReportDataSettingsDTO copy)
            : base(copy)
        {
            // Must run before the loop, because the loop adds to the list that Initialize creates.
            this.Initialize();
            this.ReportData = copy.ReportData;

            foreach (var binSetting in copy.BinSettings)
            {
                ReportDataBinSettingsDTO copiedBinSetting = new ReportDataBinSettingsDTO(binSetting);

                this.BinSettings.Add(copiedBinSetting);
            }
        }

        public ReportDataSettingsDTO(ReportDataDTO Data)
        {
            this.Initialize();
            this.ReportData = Data;
        }

        private void Initialize()
        {
            this.BinSettings = new List<ReportDataBinSettingsDTO>();
        }

        [DataMember]
        public ReportDataDTO ReportData { get; set; }

        [DataMember]
        public EmployeeDTO User { get; set; }

        [DataMember]
        public IList<ReportDataBinSettingsDTO> BinSettings { get; set; }

        [DataMember]
        public bool Changed { get; set; }
    }
}
