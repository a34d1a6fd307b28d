using System;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Accounts.Survey
{
    /// <summary>
    /// One survey run for one respondent, or a template when IsTemplate is set. ReleaseDate and
    /// FirstLoadOnWEB are nullable. ReleasedFromI3D and TemplateI3D are plain ints with no null
    /// state, so a process that is not a copy or not released still holds some int value there.
    /// ObjectKind and ObjectI3D are both nullable and are read as a pair.
    /// </summary>
    public class SurveyProcessProperties : BaseEntity
    {
		/// <summary>
        /// If TRUE, then the process properties record represents a survey template
        /// </summary>
        public virtual bool IsTemplate { get; set; }

		/// <summary>
        /// The release date (NULL if not released)
        /// </summary>
        public virtual DateTime? ReleaseDate { get; set; }

		/// <summary>
        /// The employee ID (I3D) of the employee having started the survey
        /// </summary>
        public virtual int ReleasedFromI3D { get; set; }

		/// <summary>
        /// The ID (I3D) of the survey record
        /// </summary>
        public virtual int SurveyI3D { get; set; }

		/// <summary>
        /// The status of the selected user for the survey
        /// </summary>
        public virtual int Status { get; set; }

		/// <summary>
        /// The ID (I3D) of the contact record
        /// </summary>
        public virtual int ContactI3D { get; set; }

		/// <summary>
        /// The ID (I3D) of the contact person record
        /// </summary>
        public virtual int ContactPersonI3D { get; set; }

		/// <summary>
        /// The email address of the respondent
        /// </summary>
        public virtual string EMail { get; set; }

		/// <summary>
        /// The name of the respondent
        /// </summary>
        public virtual string RespondentName { get; set; }

		/// <summary>
        /// If TRUE then the process is a copy
        /// </summary>
        public virtual bool IsCopy { get; set; }

		/// <summary>
        /// The ID (I3D) of the original template survey record
        /// </summary>
        public virtual int TemplateI3D { get; set; }

		/// <summary>
        /// The time and date, when the respondent has seen the process for the first time
        /// </summary>
        public virtual DateTime? FirstLoadOnWEB { get; set; }

		/// <summary>
        /// Defines if the survey is direct linked to a bradefen object
        /// </summary>
        public virtual BradefenObjectKindNumeric? ObjectKind { get; set; }

		/// <summary>
        /// Defines with wich object instance the survey is dierctly linked
        /// </summary>
        public virtual int? ObjectI3D { get; set; }
    }
}
