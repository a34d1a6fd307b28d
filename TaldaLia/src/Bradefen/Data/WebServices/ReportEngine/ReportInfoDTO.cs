/*
 * Describes a report in two shapes, neither with data contract attributes. The first marks its
 * default use with one nullable ReportDefaultType. The second uses three independent bools, so one
 * report can be the fax, mail and print default at once.
 */
using System.ServiceModel;
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Data.Entities.ReportEngine;

namespace Bradefen.Data.Webservices.ReportEngine
{
    public class ReportInfoDTO : BaseDTO
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public int State { get; set; }
        public ReportDefaultType? DefaultEnum { get; set; }
    }

    public class ReportInfoV2DTO : BaseDTO
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public int State { get; set; }
        public bool DefaultFax { get; set; }
        public bool DefaultMail { get; set; }
        public bool DefaultPrint { get; set; }
    }
}
