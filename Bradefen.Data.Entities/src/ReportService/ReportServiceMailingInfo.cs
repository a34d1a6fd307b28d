/*
 * One recipient of a customer configuration: an address, a salutation type, a first and last name,
 * and the CustomerConfigurationI3D it belongs to.
 */
using Bradefen.Interfaces.ReportService;

namespace Bradefen.Data.Entities.ReportService;

public class ReportServiceMailingInfo : BaseEntity
{
    public virtual string EMail { get; set; }

    public virtual ReportServiceSalutationType Salutation { get; set; }

    public virtual string Firstname { get; set; }

    public virtual string Lastname { get; set; }

    public virtual int CustomerConfigurationI3D { get; set; }
}
