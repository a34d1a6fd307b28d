using Bradefen.Data.Entities.ReportService;
using Bradefen.Interfaces.ReportService;
using Bradefen.Interfaces.Zenvirix;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.ReportService;

namespace Bradefen.DAO.Mappings.ReportService;

/// <summary>
/// A scheduled report mailing of a customer (or other parent). Names: table ReportServiceCustomerConfigurations after
/// statement AddSendToTechnicianFieldsToReportServiceCustomerConfigurations of update script 50274; columns after the
/// properties (chosen here), the send time in ticks (NHibernate's TimeSpan); its recipients (table
/// ReportServiceMailingInfos) and its reports (ReportI3D in table ReportServiceReportToConfigurationAssignments, after
/// the assignment class) keyed by CustomerConfigurationI3D, as those classes name it, and saved and deleted with it.
/// </summary>
public class ReportServiceCustomerConfigurationMaps : BaseMaps<ReportServiceCustomerConfiguration>
{
    public ReportServiceCustomerConfigurationMaps()
    {
        Table("ReportServiceCustomerConfigurations");
        Map(x => x.Name);
        Map(x => x.Interval).CustomType<ReportServiceConfigurationIntervalType>();
        Map(x => x.ParentI3D);
        Map(x => x.ParentType).CustomType<ZenvirixReportServiceCustomerConfigurationParentType>();
        Map(x => x.Subject);
        Map(x => x.MailBody).Length(int.MaxValue);
        Map(x => x.Sender);
        Map(x => x.CC).Length(1024);
        Map(x => x.ReportSendTime);
        Map(x => x.IsActive);
        HasMany(x => x.MailInformation).KeyColumn("CustomerConfigurationI3D").Not.KeyNullable().Cascade.AllDeleteOrphan();
        HasMany(x => x.Reports).Table("ReportServiceReportToConfigurationAssignments").KeyColumn("CustomerConfigurationI3D")
            .Element("ReportI3D");
        Map(x => x.SendToDefaultContactPerson);
        Map(x => x.SendToInnendienst);
        Map(x => x.SendToAussendienst);
        Map(x => x.SendToTechniker1);
        Map(x => x.SendToTechniker2);
        Map(x => x.CustomStartDay).Nullable();
        Map(x => x.CustomInterval).Nullable();
        Map(x => x.CustomUnit).CustomType<ReportServiceTimeUnits>().Nullable();
    }
}

/// <summary>
/// A recipient of a report mailing: table ReportServiceMailingInfos after the class (chosen here), columns after the
/// properties; its configuration's key is written by the configuration.
/// </summary>
public class ReportServiceMailingInfoMaps : BaseMaps<ReportServiceMailingInfo>
{
    public ReportServiceMailingInfoMaps()
    {
        Table("ReportServiceMailingInfos");
        Map(x => x.EMail);
        Map(x => x.Salutation).CustomType<ReportServiceSalutationType>();
        Map(x => x.Firstname);
        Map(x => x.Lastname);
        Map(x => x.CustomerConfigurationI3D).ReadOnly();
    }
}
