/*
 * Maps the BestKopf2 entity onto the BestKopf2 table for NHibernate, using FluentNHibernate's
 * class-map style. All of the mapping is declared in one constructor: the I3D key, 87 scalar
 * columns, and an Items collection of BestPos2 rows. Each scalar column is declared nullable, and
 * string columns carry lengths that match the SQL types noted beside them. NHibernate reads this
 * map when it builds its configuration, so any change here alters the SQL it generates for every
 * load and save of BestKopf2.
 */
using FluentNHibernate.Mapping;
using Bradefen.DAO.TemporaryEntities;
using Bradefen.DAO.UserTypes;

namespace Bradefen.DAO.Mappings.TemporaryEntities
{
    /// <summary>
    /// Deriving from ClassMap&lt;BestKopf2&gt; binds this map to the BestKopf2 type. The class
    /// holds no state; it only describes how properties map to columns.
    /// </summary>
    public class BestKopf2Maps : ClassMap<BestKopf2>
    {
        /// <summary>
        /// Every mapping call runs here. Their order has no effect on the resulting columns, so
        /// mappings can be added or moved freely.
        /// </summary>
        public BestKopf2Maps()
        {
            // The table name is set explicitly, so renaming the entity class leaves the table it
            // reads and writes unchanged.
            Table("BestKopf2");
            // I3D is the primary key. The Items collection at the end of this map refers to it
            // through the BestKopfI3D column of BestPos2.
            Id(m => m.I3D).Column(@"I3D");
            // 2147483647 is int.MaxValue. It is used for the three text columns so they are not
            // treated as bounded strings like the nvarchar columns below, and long notes or XML
            // documents are not held to a fixed width.
            Map(m => m.Notiz).Column(@"Notiz").Length(2147483647).Nullable(); // text
            Map(m => m.EOrderXMLDokument).Column(@"EOrderXMLDokument").Length(2147483647).Nullable(); // text
            Map(m => m.EOrderLieferanschrift).Column(@"EOrderLieferanschrift").Length(2147483647).Nullable(); // text
            // This is mapped with Map rather than Version, so NHibernate neither compares nor
            // regenerates this Guid on update. It is stored and loaded like any other value.
            Map(m => m.ConcurrencyControlGuid).Column(@"ConcurrencyControlGuid").Nullable(); // uniqueidentifier
            Map(m => m.EOrderInterface).Column(@"EOrderInterface").Nullable(); // smallint
            Map(m => m.Nummer).Column(@"Nummer").Nullable(); // int
            // This is also a plain Map, so NHibernate treats it as ordinary data and not as an
            // optimistic-locking version.
            Map(m => m.Version).Column(@"Version").Nullable(); // int
            Map(m => m.AktuelleVersion).Column(@"AktuelleVersion").Nullable(); // int
            Map(m => m.WiedervorlageToDoI3D).Column(@"WiedervorlageToDoI3D").Nullable(); // int
            Map(m => m.KreditorI3D).Column(@"KreditorI3D").Nullable(); // int
            Map(m => m.ChangedThroughApplication).Column(@"ChangedThroughApplication").Nullable(); // bit
            Map(m => m.Bestellt).Column(@"Bestellt").Nullable(); // bit
            Map(m => m.isLizenz).Column(@"isLizenz").Nullable(); // smallint
            Map(m => m.isMietPortal).Column(@"isMietPortal").Nullable(); // smallint
            Map(m => m.BranchI3D).Column(@"BranchI3D").Nullable(); // int
            Map(m => m.BranchOrigin).Column(@"BranchOrigin").Nullable(); // int
            Map(m => m.HasPostOfficeBox).Column(@"HasPostOfficeBox").Nullable(); // bit
            Map(m => m.ToDoI3D).Column(@"ToDoI3D").Nullable(); // int
            Map(m => m.BestellungGrundI3D).Column(@"BestellungGrundI3D").Nullable(); // int
            Map(m => m.LieferbedingungI3D).Column(@"LieferbedingungI3D").Nullable(); // int
            Map(m => m.ErstelltVonI3D).Column(@"ErstelltVonI3D").Nullable(); // int
            Map(m => m.GeaendertVonI3D).Column(@"GeaendertVonI3D").Nullable(); // int
            Map(m => m.RabattVKBasis).Column(@"RabattVKBasis").Nullable(); // float
            Map(m => m.EOrderABPruefstatus).Column(@"EOrderABPruefstatus").Nullable(); // int
            Map(m => m.EOrderAusgeblendet).Column(@"EOrderAusgeblendet").Nullable(); // int
            Map(m => m.EOrderABDatenUebernommen).Column(@"EOrderABDatenUebernommen").Nullable(); // bit
            Map(m => m.DocDirI3D).Column(@"DocDirI3D").Nullable(); // int
            Map(m => m.MwStAusweisen).Column(@"MwStAusweisen").Nullable(); // bit
            Map(m => m.Bar).Column(@"Bar").Nullable(); // bit
            Map(m => m.Gesperrt).Column(@"Gesperrt").Nullable(); // bit
            Map(m => m.ZahlKondI3D).Column(@"ZahlKondI3D").Nullable(); // int
            Map(m => m.AuftragBestaetigt).Column(@"AuftragBestaetigt").Nullable(); // int
            Map(m => m.BVLGenerated).Column(@"BVLGenerated").Nullable(); // bit
            Map(m => m.Direktlieferung).Column(@"Direktlieferung").Nullable(); // bit
            Map(m => m.EOrderFlag).Column(@"EOrderFlag").Nullable(); // int
            Map(m => m.LandI3D).Column(@"LandI3D").Nullable(); // int
            Map(m => m.WaehrungI3D).Column(@"WaehrungI3D").Nullable(); // int
            Map(m => m.CurrencyI3D).Column(@"CurrencyI3D").Nullable(); // int
            Map(m => m.AuftragI3D).Column(@"AuftragI3D").Nullable(); // int
            Map(m => m.LockUserI3D).Column(@"LockUserI3D").Nullable(); // int
            Map(m => m.Status).Column(@"Status").Nullable(); // int
            Map(m => m.AnschriftI3D).Column(@"AnschriftI3D").Nullable(); // int
            Map(m => m.PersonI3D).Column("PersonI3D").Nullable();
            Map(m => m.LieferKundenI3D).Column(@"LieferKundenI3D").Nullable(); // int
            Map(m => m.LieferAnschriftI3D).Column(@"LieferAnschriftI3D").Nullable(); // int
            Map(m => m.LieferPersonI3D).Column(@"LieferPersonI3D").Nullable(); // int
            Map(m => m.PersonalI3D).Column(@"PersonalI3D").Nullable(); // int
            // The money columns Fracht, FrachtFreiAb, Mindestbestellwert, Mindermengenzuschlag and
            // SummeNetto are mapped by property type alone, with no precision or scale given here.
            Map(m => m.Fracht).Column(@"Fracht").Nullable(); // money
            Map(m => m.FrachtFreiAb).Column(@"FrachtFreiAb").Nullable(); // money
            Map(m => m.Mindestbestellwert).Column(@"Mindestbestellwert").Nullable(); // money
            Map(m => m.Mindermengenzuschlag).Column(@"Mindermengenzuschlag").Nullable(); // money
            Map(m => m.Datum).Column(@"Datum").Nullable(); // datetime
            Map(m => m.Lieferdatum).Column(@"Lieferdatum").Nullable(); // datetime
            Map(m => m.WiedervorlageDatum).Column(@"WiedervorlageDatum").Nullable(); // datetime
            Map(m => m.EOrderDatum).Column(@"EOrderDatum").Nullable(); // datetime
            Map(m => m.ErstelltDatum).Column(@"ErstelltDatum").Nullable(); // datetime
            Map(m => m.GeaendertDatum).Column(@"GeaendertDatum").Nullable(); // datetime
            Map(m => m.CurrencyFactor).Column(@"CurrencyFactor").Nullable(); // decimal
            Map(m => m.SummeNetto).Column(@"SummeNetto").Nullable(); // money
            Map(m => m.GlobalerRabatt).Column(@"GlobalerRabatt").Nullable(); // decimal
            // From here on, each Length value mirrors the nvarchar width in the trailing comment.
            // For example, Empfanger uses 500 for nvarchar(500). If the database widens a column,
            // update the number here as well.
            Map(m => m.Empfanger).Column(@"Empfanger").Length(500).Nullable(); // nvarchar(500)
            Map(m => m.LieferEmpfanger).Column(@"LieferEmpfanger").Length(500).Nullable(); // nvarchar(500)
            Map(m => m.Tel).Column(@"Tel").Length(30).Nullable(); // nvarchar(30)
            Map(m => m.Fax).Column(@"Fax").Length(30).Nullable(); // nvarchar(30)
            Map(m => m.Mail).Column(@"Mail").Length(255).Nullable(); // nvarchar(255)
            Map(m => m.CurrencyString).Column(@"CurrencyString").Length(10).Nullable(); // nvarchar(10)
            Map(m => m.VarFeld1).Column(@"VarFeld1").Length(40).Nullable(); // nvarchar(40)
            Map(m => m.RACcode).Column(@"RACcode").Length(50).Nullable(); // nvarchar(50)
            Map(m => m.LizenzBemerkung).Column(@"LizenzBemerkung").Length(255).Nullable(); // nvarchar(255)
            Map(m => m.LockUniqueID).Column(@"LockUniqueID").Length(50).Nullable(); // nvarchar(50)
            Map(m => m.LieferEmpfaengerInfo).Column(@"LieferEmpfaengerInfo").Length(500).Nullable(); // nvarchar(500)
            Map(m => m.BestellungGrundText).Column(@"BestellungGrundText").Length(500).Nullable(); // nvarchar(500)
            Map(m => m.LieferbedingungText).Column(@"LieferbedingungText").Length(255).Nullable(); // nvarchar(255)
            Map(m => m.ErstelltVersion).Column(@"ErstelltVersion").Length(20).Nullable(); // nvarchar(20)
            Map(m => m.GeaendertVersion).Column(@"GeaendertVersion").Length(20).Nullable(); // nvarchar(20)
            Map(m => m.LockUser).Column(@"LockUser").Length(50).Nullable(); // nvarchar(50)
            // ZahlKondText, Street and ContactName use TruncatedLength instead of Length. Each
            // still uses the same width as its column: 255, 50 and 128.
            Map(m => m.ZahlKondText).Column(@"ZahlKondText").TruncatedLength(255).Nullable(); // nvarchar(255)
            Map(m => m.ABestaetigNr).Column(@"ABestaetigNr").Length(100).Nullable(); // nvarchar(100)
            Map(m => m.EOrderKreditorNummer).Column(@"EOrderKreditorNummer").Length(20).Nullable(); // nvarchar(20)
            Map(m => m.EOrderTrackingID).Column(@"EOrderTrackingID").Length(60).Nullable(); // nvarchar(60)
            Map(m => m.EOrderAusgeblendetHinweis).Column(@"EOrderAusgeblendetHinweis").Length(150).Nullable(); // nvarchar(150)
            Map(m => m.Street).Column(@"Street").TruncatedLength(50).Nullable(); // nvarchar(50)
            Map(m => m.PostOfficeBox).Column(@"PostOfficeBox").Length(50).Nullable(); // nvarchar(50)
            Map(m => m.Zip).Column(@"Zip").Length(50).Nullable(); // nvarchar(50)
            Map(m => m.City).Column(@"City").Length(50).Nullable(); // nvarchar(50)
            Map(m => m.ContactName).Column(@"ContactName").TruncatedLength(128).Nullable(); // nvarchar(128)
            Map(m => m.KdNrBeiLieferant).Column(@"KdNrBeiLieferant").Length(20).Nullable(); // nvarchar(20)
            // Items loads every BestPos2 row whose BestKopfI3D equals this header's I3D.
            // Fetch.Join loads the positions in the same outer-join select as the header.
            // Not.KeyUpdate stops NHibernate from issuing separate UPDATEs to set BestKopfI3D on
            // the positions. Cascade.None means saving or deleting a header does nothing to its
            // positions, so callers must persist and remove BestPos2 rows themselves.
            HasMany<BestPos2>(f => f.Items).KeyColumn("BestKopfI3D").Not.KeyUpdate().Fetch.Join().Cascade.None();
        }
    }
}
