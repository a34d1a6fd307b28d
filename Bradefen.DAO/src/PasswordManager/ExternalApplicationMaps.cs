/*
 * Maps an external application to table ExternalApplications, with the same image, name, path and
 * command-line columns as AccountVPNAccesses. CategoryI3D is a plain key, so no category loads
 * with the application.
 */
using FluentNHibernate.Mapping;
using Bradefen.Data.Entities.PasswordManager;

namespace Bradefen.DAO.Mappings.PasswordManager
{
    public class ExternalApplicationMaps : ClassMap<ExternalApplication>
    {
        public ExternalApplicationMaps()
        {
            Table("ExternalApplications");
            Id(x => x.I3D);
            Map(x => x.CreatedByI3D);
            Map(x => x.ChangedByI3D);
            Map(x => x.CreatedDate);
            Map(x => x.ChangedDate);
            Map(x => x.CategoryI3D);
            Map(x => x.Image).Length(int.MaxValue).Nullable();
            Map(x => x.Name);
            Map(x => x.Path).Nullable();
            Map(x => x.CommandLineParameters).Nullable();
            Map(x => x.VPNRequired);
        }
    }
}
