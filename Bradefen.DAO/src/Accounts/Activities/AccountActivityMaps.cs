/*
 * Maps the AccountActivity entity onto the dbo.AccountActivities table for NHibernate through
 * FluentNHibernate, binding each mapped property to a column of the same name. FluentNHibernate
 * runs the constructor while building its session configuration, so the class only declares
 * mappings and keeps no state.
 */
using Bradefen.Data.Entities.Accounts.Activities;
using Bradefen.Interfaces.Accounts.Activities;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Accounts.Activities;

public class AccountActivityMaps : ClassMap<AccountActivity>
{
	public AccountActivityMaps()
	{
		Table("AccountActivities");
		Schema("dbo");
		// I3D is the primary key column, and no identifier generator is declared here.
		Id(m => m.I3D).Column("I3D");
		Map(m => m.CreatedDate).Column("CreatedDate");
		Map(m => m.ChangedDate).Column("ChangedDate");
		// Nullable allows NULL for optional values such as dates, while Not.Nullable marks
		// required columns in generated schema.
		Map(m => m.DateFrom).Column("DateFrom").Nullable();
		Map(m => m.DateTo).Column("DateTo").Nullable();
		Map(m => m.RecurrenceDate).Column("RecurrenceDate").Nullable();
		Map(m => m.DueDate).Column("DueDate").Nullable();
		// CustomType with the enum type stores ActivityKind as its integer value instead of the
		// enum name.
		Map(m => m.ActivityKind).Column("ActivityKind").CustomType<AccountActivityKind>();
		Map(m => m.Rating).Column("Rating");
		Map(m => m.AccountI3D).Column("AccountI3D");
		Map(m => m.AccountAddressContactI3D).Column("AccountAddressContactI3D");
		Map(m => m.EditorI3D).Column("EditorI3D");
		Map(m => m.CreatedByI3D).Column("CreatedByI3D");
		Map(m => m.ChangedByI3D).Column("ChangedByI3D");
		Map(m => m.DirectoryI3D).Column("DirectoryI3D").Nullable();
		Map(m => m.TodoI3D).Column("TodoI3D").Nullable();
		Map(m => m.ReferenceObjectI3D).Column("ReferenceObjectI3D").Nullable();
		Map(m => m.ReferenceObjectKind).Column("ReferenceObjectKind").Nullable();
		Map(m => m.IsDone).Column("IsDone").Not.Nullable();
		Map(m => m.HasDocuments).Column("HasDocuments");
		Map(m => m.SyncWithOutlook).Column("SyncWithOutlook");
		// Length(16) limits these version columns to 16 characters in generated schema.
		Map(m => m.CreatedVersion).Column("CreatedVersion").Length(16).Not.Nullable();
		Map(m => m.ChangedVersion).Column("ChangedVersion").Length(16).Not.Nullable();
		Map(m => m.Caption).Column("Caption").Length(255).Not.Nullable();
		// Length(int.MaxValue) requests an unbounded text column so long plain or RTF text is not
		// cut off.
		Map(m => m.Text).Column("Text").Length(int.MaxValue).Not.Nullable();
		Map(m => m.TextRtf).Column("TextRtf").Length(int.MaxValue).Not.Nullable();
		Map(m => m.ProjectNumber).Column("ProjectNumber").Length(100).Not.Nullable();
		Map(m => m.OldReferenceI3D).Column("OldReferenceI3D").Nullable();
		Map(m => m.CampaignI3D).Column("CampaignI3D").Nullable();
		Map(m => m.ProcessActivityI3D).Column("ProcessActivityI3D").Nullable();
	}
}
