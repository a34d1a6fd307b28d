/*
 * Maps the EmailAdditionalRecipient entity to the EmailAdditionalRecipients table with
 * FluentNHibernate. The recipient kind is a required custom type, and To, CC and BCC are stored
 * through StringListCustomType.
 */
using Bradefen.Data.Entities.Sales.CustomerAssets.EmailAdditionalRecipients;
using Bradefen.DAO.UserTypes;
using Bradefen.Interfaces.Sales.Receipts;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Sales.CustomerAssets.EmailAdditionalRecipients;

public class EmailAdditionalRecipientsMaps : ClassMap<EmailAdditionalRecipient>
{
    public EmailAdditionalRecipientsMaps()
    {
        Table("EmailAdditionalRecipients");

        Id(id => id.I3D);

        Map(map => map.EmailRecipientKind).Column("EmailRecipientKind").CustomType<EmailRecipientKind>().Not.Nullable();

        Map(map => map.ObjectI3D).Column("ObjectI3D").Nullable();
        // Backticks make NHibernate quote this column name, so To is not read as an SQL keyword.
        Map(map => map.To).Column("`To`").CustomType<StringListCustomType>().Nullable();
        Map(map => map.CC).Column("CC").CustomType<StringListCustomType>().Nullable();
        Map(map => map.BCC).Column("BCC").CustomType<StringListCustomType>().Nullable();
    }
}
