using System;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Statistics.SaleStatistics;

namespace Bradefen.Data.Entities.Statistics.SaleStatistics
{
    /// <summary>
    /// Logische Entität einer benutzerdefinierte Statistik (tbStatistik)
    /// </summary>
    public class StatisticModuleCustomStatistic : BaseEntity, IStatisticModuleCustomStatistic
    {
        #region Properties

        /// <summary>
        /// ID des Mitarbeiters zu dem die Statistik gehört (bei globalen Statistiken nicht gesetzt oder > 0)
        /// </summary>
        public int? EmployeeI3D
        {
            // Nullable; this class does not enforce the rule in the summary.
            get;
            set;
        }

        /// <summary>
        /// Name der Statistik
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Art der Statistik
        /// </summary>
        public StatisticTypes StatisticType
        {
            // Kind of statistic, chosen from StatisticTypes.
            get;
            set;
        }

        /// <summary>
        /// Formular und Datenbankdaten
        /// </summary>
        public byte[] LayoutData
        {
            // Raw bytes kept as given; this class neither reads nor checks them, and null means no
            // layout.
            get;
            set;
        }

        /// <summary>
        /// ID des Bearbeiters
        /// </summary>
        public int CreatedByI3D
        {
            get; set;
        }

        /// <summary>
        /// Datum unter dem die Statistik erstellt wurde
        /// </summary>
        public DateTime CreatedDate
        {
            // Created and changed dates are not nullable and read DateTime.MinValue until set.
            get; set;
        }

        /// <summary>
        /// Version von Bradefen unter der die Statistik erstellt wurde
        /// </summary>
        public string CreatedVersion
        {
            get; set;
        }

        /// <summary>
        /// ID des Bearbeiters, der den Artikel geändert hat
        /// </summary>
        public int ChangedByI3D
        {
            get; set;
        }

        /// <summary>
        /// Datum unter dem Statistik geändert wurde
        /// </summary>
        public DateTime ChangedDate
        {
            get; set;
        }

        /// <summary>
        /// Version von Bradefen unter der der Artikel geändert wurde
        /// </summary>
        public string ChangedVersion
        {
            // Plain text, not parsed or compared here.
            get; set;
        }

        #endregion
    }
}
