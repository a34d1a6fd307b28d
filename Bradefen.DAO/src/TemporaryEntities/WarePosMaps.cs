/*
 * Maps the WarePos entity onto the WarePos table using FluentNHibernate. The constructor registers
 * the table, the I3D identifier and one column per property, and each column name is spelled out
 * to equal its property name. Every column except the identifier is declared nullable, and the
 * string columns at the end also carry a declared length. NHibernate reads these registrations
 * when the map is added to a session factory configuration, and it uses them for every load,
 * insert and update of WarePos.
 */
using System;
using Bradefen.DAO.TemporaryEntities;
using NHibernate.Mapping.ByCode.Conformist;

namespace Bradefen.DAO.Mappings.TemporaryEntities
{
    /// <summary>
    /// Deriving from ClassMap&lt;WarePos&gt; means the mapping exists only as the calls made in the
    /// constructor. FluentNHibernate creates this class itself, so the constructor must stay public
    /// and parameterless.
    /// </summary>
    public class WarePosMaps : FluentNHibernate.Mapping.ClassMap<WarePos>
    {
        public WarePosMaps()
        {
            // The verbatim string must match the database table name exactly. Changing the entity
            // class name does not change it.
            Table(@"WarePos");
            
            // I3D is the primary key that NHibernate uses for loads by key and for entity identity
            // within a session. It is the only mapping without Nullable, because a key column
            // cannot hold NULL.
            Id(m => m.I3D)
                .Column(@"I3D")
                ;    

            // Each foreign-key-like I3D column in this map is a plain scalar Map, not a References
            // mapping. NHibernate therefore loads only the raw number and never the related row,
            // and calling code must resolve it.
            Map(m => m.WareKopfI3D)
                .Column(@"WareKopfI3D")
                .Nullable();    

            // Nullable allows NULL in the column definition. A row holding NULL can only be loaded
            // if the matching WarePos property has a type that accepts null, such as int? rather
            // than int.
            Map(m => m.Version)
                .Column(@"Version")
                .Nullable();    

            Map(m => m.Pos)
                .Column(@"Pos")
                .Nullable();    

            Map(m => m.ArtikelI3D)
                .Column(@"ArtikelI3D")
                .Nullable();    

            Map(m => m.Expanded)
                .Column(@"Expanded")
                .Nullable();    

            Map(m => m.BSEinheitID)
                .Column(@"BSEinheitID")
                .Nullable();    

            Map(m => m.SondervereinbarungI3D)
                .Column(@"SondervereinbarungI3D")
                .Nullable();    

            Map(m => m.BSGewichtseinheitID)
                .Column(@"BSGewichtseinheitID")
                .Nullable();    

            Map(m => m.WEEEPflicht)
                .Column(@"WEEEPflicht")
                .Nullable();    

            Map(m => m.RMAPosI3D)
                .Column(@"RMAPosI3D")
                .Nullable();    

            Map(m => m.IsReverseCharge)
                .Column(@"IsReverseCharge")
                .Nullable();    

            // Column names are given explicitly, so renaming a WarePos property without updating
            // the string here points the mapping at a column that may not exist.
            Map(m => m.Kostentraeger)
                .Column(@"Kostentraeger")
                .Nullable();    

            Map(m => m.GewichtsEinheit)
                .Column(@"GewichtsEinheit")
                .Nullable();    

            Map(m => m.Masseinheit)
                .Column(@"Masseinheit")
                .Nullable();    

            Map(m => m.Dimension)
                .Column(@"Dimension")
                .Nullable();    

            Map(m => m.MwStI3D)
                .Column(@"MwStI3D")
                .Nullable();    

            Map(m => m.Beschaffenheit)
                .Column(@"Beschaffenheit")
                .Nullable();    

            Map(m => m.BarcodeStatus)
                .Column(@"BarcodeStatus")
                .Nullable();    

            Map(m => m.NumBarcodes)
                .Column(@"NumBarcodes")
                .Nullable();    

            Map(m => m.Gebucht)
                .Column(@"Gebucht")
                .Nullable();    

            // The EKAusAufPos, Auftrag, EDI1Pos and Uebernommen columns below are stored as
            // independent values. No mapping in this class ties them together, so keeping them
            // consistent is left to the code that writes WarePos.
            Map(m => m.EKAusAufPosI3D)
                .Column(@"EKAusAufPosI3D")
                .Nullable();    

            Map(m => m.AuftragI3D)
                .Column(@"AuftragI3D")
                .Nullable();    

            Map(m => m.EDI1PosI3D)
                .Column(@"EDI1PosI3D")
                .Nullable();    

            Map(m => m.UebernommenAusI3D)
                .Column(@"UebernommenAusI3D")
                .Nullable();    

            // UebernommenAusArt and UebernommenInArt sit beside their I3D columns. Writes should
            // update both halves of each pair together, because NHibernate treats them as
            // unrelated columns.
            Map(m => m.UebernommenAusArt)
                .Column(@"UebernommenAusArt")
                .Nullable();    

            Map(m => m.UebernommenInI3D)
                .Column(@"UebernommenInI3D")
                .Nullable();    

            Map(m => m.UebernommenInArt)
                .Column(@"UebernommenInArt")
                .Nullable();    

            Map(m => m.Status)
                .Column(@"Status")
                .Nullable();    

            Map(m => m.NebenlagerI3D)
                .Column(@"NebenlagerI3D")
                .Nullable();    

            Map(m => m.Kostenstelle)
                .Column(@"Kostenstelle")
                .Nullable();    

            Map(m => m.AufwandKTO)
                .Column(@"AufwandKTO")
                .Nullable();    

            Map(m => m.Art)
                .Column(@"Art")
                .Nullable();    

            // The Font, Visible and Indent columns are mapped like any other value. NHibernate
            // stores whatever the entity holds and applies no range checks.
            Map(m => m.FontStyle)
                .Column(@"FontStyle")
                .Nullable();    

            Map(m => m.FontSize)
                .Column(@"FontSize")
                .Nullable();    

            Map(m => m.FontColor)
                .Column(@"FontColor")
                .Nullable();    

            Map(m => m.Visible)
                .Column(@"Visible")
                .Nullable();    

            Map(m => m.Indent)
                .Column(@"Indent")
                .Nullable();    

            Map(m => m.StuecklisteI3D)
                .Column(@"StuecklisteI3D")
                .Nullable();    

            Map(m => m.GrpID)
                .Column(@"GrpID")
                .Nullable();    

            Map(m => m.GrpBegEnd)
                .Column(@"GrpBegEnd")
                .Nullable();    

            Map(m => m.BlockID)
                .Column(@"BlockID")
                .Nullable();    

            // LieferDatumSoll, LieferDatumIst and Lieferdatum are three separate columns. Writing
            // one does not update the others.
            Map(m => m.LieferDatumSoll)
                .Column(@"LieferDatumSoll")
                .Nullable();    

            Map(m => m.LieferDatumIst)
                .Column(@"LieferDatumIst")
                .Nullable();    

            Map(m => m.Lieferdatum)
                .Column(@"Lieferdatum")
                .Nullable();    

            // The quantity, price and dimension columns that follow have no precision or scale
            // settings, so the column types come from the property types and the database schema.
            Map(m => m.Stk)
                .Column(@"Stk")
                .Nullable();    

            Map(m => m.Menge)
                .Column(@"Menge")
                .Nullable();    

            Map(m => m.StkBestellt)
                .Column(@"StkBestellt")
                .Nullable();    

            Map(m => m.StkKalkuliert)
                .Column(@"StkKalkuliert")
                .Nullable();    

            Map(m => m.MengeBestellt)
                .Column(@"MengeBestellt")
                .Nullable();    

            Map(m => m.Preis)
                .Column(@"Preis")
                .Nullable();    

            Map(m => m.GewProEinheit)
                .Column(@"GewProEinheit")
                .Nullable();    

            Map(m => m.BSLaenge)
                .Column(@"BSLaenge")
                .Nullable();    

            Map(m => m.BSBreite)
                .Column(@"BSBreite")
                .Nullable();    

            Map(m => m.BSHoehe)
                .Column(@"BSHoehe")
                .Nullable();    

            Map(m => m.BSGewicht)
                .Column(@"BSGewicht")
                .Nullable();    

            Map(m => m.BSGewichtStk)
                .Column(@"BSGewichtStk")
                .Nullable();    

            Map(m => m.VKDruck)
                .Column(@"VKDruck")
                .Nullable();    

            Map(m => m.SummeDruck)
                .Column(@"SummeDruck")
                .Nullable();    

            Map(m => m.MwStSatz)
                .Column(@"MwStSatz")
                .Nullable();    

            Map(m => m.Laenge)
                .Column(@"Laenge")
                .Nullable();    

            Map(m => m.Breite)
                .Column(@"Breite")
                .Nullable();    

            Map(m => m.Hoehe)
                .Column(@"Hoehe")
                .Nullable();    

            // Length sets the declared size that NHibernate gives this string column's parameters
            // and any exported schema. For example, Length(60) makes Artikelcode a 60-character
            // column when the schema is generated. NHibernate does not shorten longer values
            // itself.
            Map(m => m.Artikelcode)
                .Column(@"Artikelcode")
                .Length(60)
                .Nullable();    

            // Text and Freitext share the largest declared size, 5000, so both can hold long
            // descriptive content. Shrinking either length risks failures on rows that already
            // hold longer strings.
            Map(m => m.Text)
                .Column(@"Text")
                .Length(5000)
                .Nullable();    

            Map(m => m.Kreditorcode)
                .Column(@"Kreditorcode")
                .Length(100)
                .Nullable();    

            Map(m => m.Hersteller)
                .Column(@"Hersteller")
                .Length(100)
                .Nullable();    

            Map(m => m.Herstellercode)
                .Column(@"Herstellercode")
                .Length(100)
                .Nullable();    

            Map(m => m.Freitext)
                .Column(@"Freitext")
                .Length(5000)
                .Nullable();    

            Map(m => m.WEEE)
                .Column(@"WEEE")
                .Length(100)
                .Nullable();    

            Map(m => m.BestellnrKunde)
                .Column(@"BestellnrKunde")
                .Length(50)
                .Nullable();    

            Map(m => m.AuftProj)
                .Column(@"AuftProj")
                .Length(50)
                .Nullable();    

            Map(m => m.FontName)
                .Column(@"FontName")
                .Length(30)
                .Nullable();    

            // LieferscheinNr allows 500 characters, which is far more than the other code columns.
            // Any value up to that size is passed through unchanged.
            Map(m => m.LieferscheinNr)
                .Column(@"LieferscheinNr")
                .Length(500)
                .Nullable();    

            // BSEinheit and BSGewichtseinheit are stored as short strings next to the BSEinheitID
            // and BSGewichtseinheitID columns mapped above. NHibernate does not keep the text and
            // the ID in step.
            Map(m => m.BSEinheit)
                .Column(@"BSEinheit")
                .Length(10)
                .Nullable();    

            Map(m => m.BSGewichtseinheit)
                .Column(@"BSGewichtseinheit")
                .Length(10)
                .Nullable();    

            // Length(1) declares Abbuchung as a single-character string column. A longer value
            // written here will not fit the declared size.
            Map(m => m.Abbuchung)
                .Column(@"Abbuchung")
                .Length(1)
                .Nullable();    

            // EANCode is the final column mapping. Any property added to WarePos needs its own Map
            // call in this constructor, or NHibernate will neither load nor save it.
            Map(m => m.EANCode)
                .Column(@"EANCode")
                .Length(70)
                .Nullable();    

        }
    }
}
