/*
 * Holds a temporary header record whose every member is virtual, so a subclass can override any
 * getter or setter. It owns a list of GeraetePos items. Unlike BestKopf2 and GutKopf, it does not
 * implement IReceiptTable and has no methods, so code that uses it must work with Items directly
 * and handle a null list itself.
 */
using System;
using System.Collections.Generic;
using Bradefen.Data.Entities;

namespace Bradefen.DAO.TemporaryEntities
{
    /// <summary>
    /// Not an IReceiptTable, so code written against that interface cannot take this type without
    /// changes.
    /// </summary>
    public class GeraeteKopf : BaseEntity
    {
        public virtual string StandortLang { get; set; }
        /// <summary>
        /// SeriennummerI3D (int?) and Seriennummer (string) are separate properties, and nothing
        /// here keeps them consistent.
        /// </summary>
        public virtual int? SeriennummerI3D { get; set; }
        public virtual int? RechPosI3D { get; set; }
        public virtual int? Rechnummer { get; set; }
        public virtual int? ErstellerPersonalI3D { get; set; }
        public virtual int? AenderungPersonI3D { get; set; }
        public virtual int? InnendienstID { get; set; }
        public virtual int? TechnikerID { get; set; }
        public virtual int? Techniker2ID { get; set; }
        public virtual int? ToDoI3D { get; set; }
        public virtual int? AussendienstID { get; set; }
        public virtual int? FilialI3D { get; set; }
        public virtual int? FilialgeberI3D { get; set; }
        public virtual int? FreigabeStatus { get; set; }
        public virtual int? IgnoreRabatt { get; set; }
        public virtual int? AnschriftID { get; set; }
        public virtual int? BearbeiterI3D { get; set; }
        public virtual int? InfoAnzeigen { get; set; }
        public virtual int? PersonID { get; set; }
        public virtual int? LandI3D { get; set; }
        public virtual int? PostfachAktiv { get; set; }
        public virtual int? CurrencyI3D { get; set; }
        public virtual int? Bar { get; set; }
        public virtual int? MwStNichtAusweisbar { get; set; }
        public virtual int? Version { get; set; }
        /// <summary>
        /// The name is spelled DocDiri3D here, which differs in case from DocDirI3D on the other
        /// headers. Anything that matches properties by name must use this exact spelling.
        /// </summary>
        public virtual int? DocDiri3D { get; set; }
        public virtual int? GeaendertVonI3D { get; set; }
        public virtual int? ClickGeraet { get; set; }
        public virtual int? KundenI3D { get; set; }
        public virtual int? HauptgeraetI3D { get; set; }
        public virtual int? EOL { get; set; }
        public virtual int? Status { get; set; }
        public virtual int? Nummer { get; set; }
        /// <summary>
        /// Aenderungsdatum and GeaendertDatum are two independent DateTime? properties; nothing in
        /// this class synchronises them.
        /// </summary>
        public virtual DateTime? Rechdatum { get; set; }
        public virtual DateTime? Erstelldatum { get; set; }
        public virtual DateTime? Aenderungsdatum { get; set; }
        public virtual DateTime? GeaendertDatum { get; set; }
        public virtual DateTime? Datum { get; set; }
        public virtual double? CurrencyFactor { get; set; }
        /// <summary>
        /// Brutto, Netto and their Original counterparts are stored side by side as double?. No
        /// relation between them, such as a currency factor, is enforced here.
        /// </summary>
        public virtual double? Brutto { get; set; }
        public virtual double? BruttoOriginal { get; set; }
        public virtual double? Netto { get; set; }
        public virtual double? NettoOriginal { get; set; }
        public virtual double? Rabatt { get; set; }
        public virtual string Seriennummer { get; set; }
        public virtual string Code { get; set; }
        public virtual string Text { get; set; }
        public virtual string CManID { get; set; }
        public virtual string CurrencyString { get; set; }
        public virtual string ErstelltVersion { get; set; }
        public virtual string Postfach { get; set; }
        public virtual string Ersteller { get; set; }
        public virtual string KurzZeich { get; set; }
        public virtual string Ort { get; set; }
        public virtual string Info { get; set; }
        public virtual string Fax { get; set; }
        public virtual string Mail { get; set; }
        public virtual string Tel { get; set; }
        public virtual string Ansprech { get; set; }
        public virtual string GeaendertVersion { get; set; }
        public virtual string Standort { get; set; }
        public virtual string BradefenVersion { get; set; }
        public virtual string Empfaenger { get; set; }
        public virtual string Strasse { get; set; }
        public virtual string PLZ { get; set; }
        public virtual string FreeInventoryNumber { get; set; }
        /// <summary>
        /// IsMsp is a non-nullable bool, so a new instance reads false, and an unset value cannot
        /// be told apart from an explicit false.
        /// </summary>
        public virtual bool IsMsp { get; set; }
        /// <summary>
        /// May be null. Because the property is virtual, a subclass may supply the list in place of
        /// a plain assignment.
        /// </summary>
        public virtual IList<GeraetePos> Items { get; set; }
    }
}
