/*
 * Holds a group guid, a report default type and a flag for including child groups.
 */
using Bradefen.Data.Entities.ReportEngine;
using System;

namespace Bradefen.Host.RestRequests
{
    public class GetReportsRequest
    {
        public Guid Guid { get; set; }

        public ReportDefaultType DefaultType { get; set; }

        public bool WithChildGroups { get; set; }
    }
}
