/*
 * Names a report by integer and group guid and passes its parameters as an IList of DTOs.
 */
using Bradefen.Data.Webservices.ReportEngine;
using System;
using System.Collections.Generic;

namespace Bradefen.Host.RestRequests
{
    public class GetReportPdfStreamRequest
    {
        public int ReportI3D { get; set; }

        public Guid GroupGuid { get; set; }

        public IList<ReportGroupParameterDTO> ParameterDTOs { get; set; }
    }
}
