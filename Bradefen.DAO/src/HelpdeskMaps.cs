/*
 * Maps the helpdesk request entity onto the hlpdsk_requests table with FluentNHibernate, pairing
 * each property with its column and, for many strings, a maximum length. Plain columns are mapped
 * directly. Foreign-key columns become References to other entities, timer rows form an inverse
 * one-to-many collection, and order headers are linked through a join table. NHibernate reads this
 * mapping when the session factory is built, so a property left out here is neither loaded nor
 * saved.
 */
using Bradefen.Data.Entities.BranchArea;
using Bradefen.Data.Entities.Sales.CustomerAssets.Orders;
using Bradefen.Data.Entities.Sales.Support.HelpdeskTimerArea;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings
{
    public class HelpdeskMaps : ClassMap<Bradefen.Data.Entities.CustomerArea.Support.Helpdesk>
    {
        public HelpdeskMaps()
		{
			Table("hlpdsk_requests");
			// I3D is the primary key; no generator is named, so the conventions in effect for the
			// property type decide how new keys are assigned.
			Id(k => k.I3D);
			
			Map(p => p.ShortDescription).Column("Beschreibung").Length(1000);
			// Length(int.MaxValue) makes NHibernate treat the column as unbounded text rather than
			// its default short string length; the same applies to InternalNote and Documentation.
			Map(p => p.Description).Column("Problem").Length(int.MaxValue);
			Map(f => f.InternalNote).Column("InternalNote").Length(int.MaxValue);
			Map(m => m.IsTicketRefused).Column("IsTicketRefused");			
			// NotFound.Ignore turns a key that points at a missing row into a null property
			// instead of a load error. Not.LazyLoad fetches the responsible person together with
			// every ticket.
			References(p => p.ResponsiblePerson).Column("VerantwortlicherI3D").NotFound.Ignore().Not.LazyLoad();
			References(p => p.ContactPerson).Column("AnsprechpartnerI3D").NotFound.Ignore();
			Map(p => p.CustomerEMail).Column("KundeEMail");
			Map(p => p.DueDate).Column("FaelligAm").Nullable();
			Map(p => p.ClosedAt).Column("AbgeschlossenAm").Nullable();
			Map(p => p.CreatedDate).Column("ErfasstAm").Nullable();
			Map(p => p.inFAQ).Column("inFAQ");
			Map(p => p.isTemplate).Column("isTemplate");
			Map(p => p.TemplateI3D).Column("TemplateI3D");
			Map(p => p.TemplatePos).Column("TemplatePos");
			Map(p => p.LatestHistoryI3D).Column("LatestHistoryI3D");
			Map(p => p.Number).Column("Nummer");
			References(p => p.CreatedBy).Column("ErstellerI3D").NotFound.Ignore();
			Map(p => p.TodoI3D).Column("TodoI3D");
			Map(p => p.ScanDocI3D).Column("ScanDocI3D");
			Map(p => p.RechPosI3D).Column("RechPosI3D");
			References(p => p.Address).Column("AnschriftI3D").NotFound.Ignore();
			Map(p => p.SerialNumber).Column("SerienNr").Length(50);
			Map(p => p.Calculated).Column("Berechnet");
			Map(p => p.ContractId).Column("VertragI3D").Nullable();
			Map(p => p.ContractType).Column("VertragArt");
			Map(p => p.LizenzKopfI3D).Column("LizenzKopfI3D");
			Map(p => p.OutlookModule).Column("OutlookModul").Length(250);
			Map(p => p.OutlookPriority).Column("OutlookPrioritaet");
			Map(p => p.CreatedFrom).Column("ErstelltAus");
			Map(p => p.HelpdeskMarked).Column("Kennzeichen");
			Map(p => p.Version).Column("Version").Length(100);
			Map(p => p.ConnectionNumber).Column("Verknuepfungsnummer");
			References(p => p.LockUser).Column("LockUserI3D").NotFound.Ignore();
			// Alongside the LockUser reference, the lock holder's name is kept as plain text in
			// its own column, and the two values are stored independently.
			Map(p => p.LockUserName).Column("LockUser").Length(50);
			Map(p => p.AdditionalText2).Column("Zusatztext2").Length(100);
			Map(p => p.Documentation).Column("Dokumentation").Length(int.MaxValue);
			Map(p => p.CreatedVersion).Column("ErstelltVersion").Length(20);
			References(p => p.ChangedBy).Column("GeaendertVonI3D").NotFound.Ignore();
			Map(p => p.ChangedDate).Column("GeaendertDatum").Nullable();
			Map(p => p.ChangedVersion).Column("GeaendertVersion").Length(20);
			Map(p => p.IsRMA).Column("IstRMAFall");
			Map(p => p.ContactTitle).Column("AnsprechAnrede").Length(50);
			Map(p => p.ContactName).Column("AnsprechName").Length(50);
			Map(p => p.ContactPhone).Column("AnsprechTelefon").Length(50);
			Map(p => p.ContactEMail).Column("AnsprechEMail").Length(255);
			Map(p => p.CustomerName).Column("KundeName").Length(500);
			Map(p => p.CustomerStreet).Column("KundeStrasse").Length(50);
			Map(p => p.CustomerPostCode).Column("KundePLZ").Length(10);
			Map(p => p.CustomerCity).Column("KundeOrt").Length(50);
			Map(p => p.CustomerAdviser1).Column("KundeInnendienst").Length(15);
			Map(p => p.CustomerAdviser2).Column("KundeAussendienst").Length(15);
			Map(p => p.CustomerAdviser3).Column("KundeTechniker").Length(15);
			Map(p => p.CustomerAdviser4).Column("KundeTechniker2").Length(15);
			Map(p => p.ContactFax).Column("AnsprechFax").Length(50);
			Map(p => p.hlpdsk_GruppenI3D).Column("hlpdsk_GruppenI3D");
			Map(p => p.FreeText1).Column("Freitext1").Length(250);
			Map(p => p.ErrorNumber).Column("FehlerNr");
			Map(p => p.AssetRequest).Column("AnlageAufforderung");
			Map(p => p.Classification).Column("Bewertung");
			Map(p => p.PlannedDurationInHours).Column("GeplanteDauerInStd").Nullable();
			Map(p => p.WorkStartDate).Column("BearbeitungszeitraumStart").Nullable();
			Map(p => p.WorkEndDate).Column("BearbeitungszeitraumEnde").Nullable();
			// Not.Nullable here and on EscalationLevel makes NHibernate reject a save while the
			// value is null.
			Map(p => p.IsOnlyInternalVisible).Column("IsOnlyInternalVisible").Not.Nullable();

			// These references are lazy, so the related entity is fetched only on first access and
			// needs an open session at that point.
			References(a => a.HelpdeskSolution).Column("hlpdsk_loesungI3D").NotFound.Ignore().LazyLoad();
			// Customer is the only reference in this group without NotFound.Ignore, so a KundeI3D
			// with no matching row fails instead of yielding null. The column also may not be
			// empty.
			References(a => a.Customer).Column("KundeI3D").Not.Nullable().LazyLoad();
			// The Status and Prioritaet columns are used as foreign keys into the state and
			// priority entities, not as literal values.
			References(a => a.HelpdeskState).Column("Status").NotFound.Ignore().LazyLoad();
			References(a => a.HelpdeskPriority).Column("Prioritaet").NotFound.Ignore().LazyLoad();
			References(a => a.HelpdeskType).Column("hlpdsk_typenI3D").NotFound.Ignore().LazyLoad();
			References(a => a.MainCategory).Column("HauptkategorieI3D").NotFound.Ignore().LazyLoad();
			References(a => a.SubCategory1).Column("Unterkategorie1I3D").NotFound.Ignore().LazyLoad();
			References(a => a.SubCategory2).Column("Unterkategorie2I3D").NotFound.Ignore().LazyLoad();
			References(p => p.Branch).Column("FilialI3D").NotFound.Ignore().Nullable();

			// Because of Inverse, the timer side writes RequestI3D, and adding a timer to this
			// collection does not set its key. Cascade.None means saving or deleting a ticket
			// leaves its timers untouched.
			HasMany(a => a.HelpdeskTimer).KeyColumn("RequestI3D").Cascade.None().Inverse();

			// The collection is not inverse, so this side writes and removes the link rows in the
			// join table. Cascade.None keeps the order headers themselves from being saved or
			// deleted with the ticket.
			HasManyToMany(x => x.OrderAsset)
				.Table("CSI_AufkopfZuHlpdsk_requests").ParentKeyColumn("RequestI3D").ChildKeyColumn("AufKopfI3D")
				.Cascade.None();

			Map(f => f.CreatedFromObjectI3D).Column("CreatedFromObjectI3D").Nullable();
			// The object kind is stored through the BradefenObjectKindNumeric custom type rather
			// than the default enum handling. It stays nullable for tickets not created from
			// another object.
			Map(f => f.CreatedFromObjectKind).Column("CreatedFromObjectKind").Nullable().CustomType<Bradefen.Interfaces.BradefenObjectKindNumeric>();
			Map(f => f.CreatedFromTicketPatternI3D).Column("CreatedFromTicketPatternI3D").Nullable();

			Map(f => f.ProjectNumber).Column("ProjectNumber").Nullable().Length(50);
			Map(f => f.BradefenFingerprint).Column("BradefenFingerprint").Nullable().Length(100);

			// ParentHelpdeskI3D and ProjectHelpdeskI3D hold raw keys of other requests rather than
			// references, so no related ticket is loaded through them.
			Map(f => f.ParentHelpdeskI3D).Column("ParentHelpdeskI3D").Nullable();
			Map(f => f.ProjectHelpdeskI3D).Column("ProjectHelpdeskI3D").Nullable();
			Map(f => f.ArticleWorkItemI3D).Column("ArticleWorkItemI3D").Nullable();

			Map(f => f.CFlowStateI3D).Column("CFlowStateI3D").Nullable();
			Map(f => f.EscalationLevel).Column("EscalationLevel").Not.Nullable();
			Map(f => f.LastCommentDate).Column("LastCommentDate").Nullable();
			Map(f => f.LastEmailDate).Column("LastEmailDate").Nullable();
		}
    }
}
