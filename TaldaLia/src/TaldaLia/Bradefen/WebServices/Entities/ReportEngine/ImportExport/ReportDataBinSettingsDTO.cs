/*
 * Adds no members to ReportDataBinSettingsBaseDTO. Its copy constructor passes straight to the
 * base copy, so both copy the same four values.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ReportEngine.ImportExport
{
    [DataContract]
    public class ReportDataBinSettingsDTO : ReportDataBinSettingsBaseDTO
    {
        public ReportDataBinSettingsDTO()
        { }

        public ReportDataBinSettingsDTO(ReportDataBinSettingsDTO copy)
            : base(copy)
        {
        }
    }
}
