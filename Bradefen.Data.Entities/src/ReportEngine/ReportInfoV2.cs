/*
 * A report summary in which the fax, mail and print defaults are separate flags, so several can be
 * true at once.
 */
using TaldaLia.Bradefen.WebServices.Entities.ReportEngine;

namespace Bradefen.Data.Entities.ReportEngine;

public class ReportInfoV2 : BaseEntity
{
    public string Name { get; set; }

    public string Description { get; set; }

    public int State { get; set; }

    public bool DefaultFax { get; set; }

    public bool DefaultMail { get; set; }

    public bool DefaultPrint { get; set; }
}
