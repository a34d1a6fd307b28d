using System;

namespace Bradefen.Data.Entities.ProjectArea
{
    /// <summary>
    /// Project ist Klasse fürs Projekt-DTO.
    /// </summary>
    [Serializable]
    public class Project : PersistedEntity
    {
        /// <summary>
        ///     I3D
        /// </summary>
        public virtual int I3D { get; set; }

        /// <summary>
        ///     zugeordnete Gruppe
        /// </summary>
        public virtual int ProjektGruppenI3D { get; set; }

        /// <summary>
        ///     Projektname
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        ///     Beschreibung
        /// </summary>
        public virtual string Beschreibung { get; set; }

        /// <summary>
        ///     erstellt von
        /// </summary>
        public virtual int ErstelltVon { get; set; }

        /// <summary>
        ///     erstellt am
        /// </summary>
        public virtual DateTime ErstelltAm { get; set; }

        /// <summary>
        ///     erstellt Version
        /// </summary>
        public virtual int ErstelltVersion { get; set; }

        /// <summary>
        ///     geändert von
        /// </summary>
        public virtual int GeaendertVon { get; set; }

        /// <summary>
        ///     geändert am
        /// </summary>
        public virtual DateTime GeaendertAm { get; set; }

        /// <summary>
        ///     geändert Version
        /// </summary>
        public virtual int GeaendertVersion { get; set; }

        /// <summary>
        ///     Status
        /// </summary>
        public virtual int Status { get; set; }

        /// <summary>
        ///     Projektbeginn
        /// </summary>
        public virtual DateTime ProjektBeginn { get; set; }

        /// <summary>
        ///     Projektende
        /// </summary>
        public virtual DateTime ProjektEnde { get; set; }

        /// <summary>
        ///     Vorlagen
        /// </summary>
        public virtual int ProjektVorlage { get; set; }

        /// <summary>
        ///     Sperre durch wen
        /// </summary>
        public virtual int ProjektGesperrtVon { get; set; }

        /// <summary>
        ///     gesperrt am
        /// </summary>
        public virtual DateTime ProjektGesperrtAm { get; set; }

        /// <summary>
        ///     Sicht
        /// </summary>
        public virtual int AnsichtNurBeteiligte { get; set; }

        /// <summary>
        ///     Änderungen erlaubt
        /// </summary>
        public virtual int AenderungenErlaubt { get; set; }

        /// <summary>
        ///     Root Verzeichnis
        /// </summary>
        public virtual int RootDirI3D { get; set; }

        /// <summary>
        ///     Verzeichnis für Timelines
        /// </summary>
        public virtual int PhasenDirI3D { get; set; }

        /// <summary>
        ///     Aufgabenverzeichnis
        /// </summary>
        public virtual int AufgabenDirI3D { get; set; }

        /// <summary>
        ///     Projekttyp
        /// </summary>
        public virtual int Typ { get; set; }

        /// <summary>
        ///     Validierungspflichtig True oder False Int32
        /// </summary>
        public virtual int Validierungspflicht { get; set; }
    }
}
