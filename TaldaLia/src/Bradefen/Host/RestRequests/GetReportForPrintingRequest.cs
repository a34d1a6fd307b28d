/*
 * Picks a report by integer and group guid and carries a list of report group parameter DTOs,
 * without data contract attributes.
 */
using Bradefen.Data.Webservices.ReportEngine;
using Bradefen.Interfaces;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Bradefen.Host.RestRequests
{
    public class GetReportForPrintingRequest
    {
        public int ReportI3D { get; set; }

        public Guid GroupGuid { get; set; }

        public List<ReportGroupParameterDTO> Parameters { get; set; }
    }
}
