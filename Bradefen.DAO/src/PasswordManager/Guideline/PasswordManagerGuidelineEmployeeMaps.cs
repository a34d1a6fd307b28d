/*
 * Maps a guideline's employee link to table PasswordManagerGuidelineEmployees. Its GuidelineI3D
 * column is filled through the guideline's Employees collection, because this map has no property
 * for it.
 */
using FluentNHibernate.Mapping;
using Bradefen.Data.Entities.PasswordManager.Guideline;

namespace Bradefen.DAO.Mappings.PasswordManager.Guideline
{
    public class PasswordManagerGuidelineEmployeeMaps : ClassMap<PasswordManagerGuidelineEmployee>
    {
        public PasswordManagerGuidelineEmployeeMaps()
        {
            Table("PasswordManagerGuidelineEmployees");
            Id(x => x.I3D);
            Map(x => x.CreatedByI3D);
            Map(x => x.CreatedDate);
            Map(x => x.EmployeeI3D);
        }
    }
}
