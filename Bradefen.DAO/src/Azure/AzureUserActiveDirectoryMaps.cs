/*
 * Tells FluentNHibernate how AzureUserActiveDirectory entities map to the AzureUserActiveDirectory
 * table, one mapped property per column. ImmutableID, Email and the customer reference are the
 * only required columns besides the key. Every other column accepts null, and string columns carry
 * the length limits set here.
 */
using Bradefen.Data.Entities.Monitoring.Azure;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Azure;

public class AzureUserActiveDirectoryMaps : ClassMap<AzureUserActiveDirectory>
{
	public AzureUserActiveDirectoryMaps()
	{
		this.Table("AzureUserActiveDirectory");

		this.Id(x => x.I3D);

		this.Map(x => x.CustomerI3D).Not.Nullable();
		this.Map(x => x.CustomerSiteI3D).Nullable();

		this.Map(x => x.ImmutableID).Length(100).Not.Nullable();
		this.Map(x => x.Name).Length(200).Nullable();
		this.Map(x => x.PrincipalName).Length(200).Nullable();
		this.Map(x => x.Email).Length(100).Not.Nullable();
		this.Map(x => x.DistinguishedName).Length(200).Nullable();
		this.Map(x => x.LastSync).Nullable();
		this.Map(x => x.SamAccountName).Length(100).Nullable();
		this.Map(x => x.SecurityID).Length(100).Nullable();
		this.Map(x => x.ObjectID).Length(100).Nullable();
		this.Map(x => x.ChangedPassword).Nullable();
		this.Map(x => x.PasswordPolicies).Length(50).Nullable();
		this.Map(x => x.UserType).Length(20).Nullable();
		this.Map(x => x.CompanyName).Length(100).Nullable();
		this.Map(x => x.Department).Length(100).Nullable();
		this.Map(x => x.PhoneNumber).Length(30).Nullable();
		// PostalCode allows only five characters, so longer codes do not fit this column.
		this.Map(x => x.PostalCode).Length(5).Nullable();
		this.Map(x => x.City).Length(100).Nullable();
		this.Map(x => x.Country).Length(100).Nullable();
		this.Map(x => x.IsSyncEnabled).Nullable();
		this.Map(x => x.IsAccountEnabled).Nullable();
		// JobTitle is capped at 30 characters, shorter than most text columns in this map.
		this.Map(x => x.JobTitle).Length(30).Nullable();
		this.Map(x => x.OfficeLocation).Length(100).Nullable();
		this.Map(x => x.Address).Length(100).Nullable();
		this.Map(x => x.CreateDate).Nullable();
	}
}
