/*
 * A data contract for survey queries with one region per criterion. The criteria are folder,
 * release date range, releasing person, status, contact, contact person, copy flag, copy parent,
 * template, and a switch for leaving out steps and bindings.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Accounts.Survey
{
	[DataContract]
	public class SurveyFilter
	{

		#region Folder
		[DataMember]
		public int? FolderI3D { get; set; }

		#endregion

		#region Date
		/// <summary>
		/// Begin and end are separate nullable dates, so either can be given without the other.
		/// </summary>
		[DataMember]
		public DateTime? ReleaseDateBegin { get; set; }
		[DataMember]
		public DateTime? ReleaseDateEnd { get; set; }
        #endregion

        #region Person
        /// <summary>
        /// Unlike FolderI3D, this and the following ints are not nullable. They default to 0 when
        /// unassigned, so an unset value cannot be told apart from an explicit 0.
        /// </summary>
        [DataMember]
        public int ReleasedFromI3D { get; set; }
        #endregion

        #region Status
        [DataMember]
        public int Status { get; set; }
        #endregion

        #region Contact
        [DataMember]
        public int ContactI3D { get; set; }
        #endregion

        #region ContactPerson
        [DataMember]
        public int ContactPersonI3D { get; set; }
        #endregion

        #region IsCopy
        [DataMember]
        public bool IsCopy { get; set; }
        #endregion

        #region CopyParent
        [DataMember]
        public int SurveyI3D { get; set; }
        #endregion

        #region Template
        [DataMember]
        public int TemplateI3D { get; set; }

		#endregion


		#region SurveyWithOutStepsAndBindings
		[DataMember]
		public bool SurveyWithOutStepsAndBindings { get; set; }
		#endregion
	}
}
