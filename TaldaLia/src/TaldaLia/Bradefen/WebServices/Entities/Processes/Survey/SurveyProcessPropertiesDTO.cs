/*
 * Serialized metadata of one survey. It holds a template flag and TemplateI3D, the release date
 * and ReleasedFromI3D, the survey id and status, and the contact, contact person, email and
 * respondent name. It also holds a copy flag, the first load on the web, and an optional linked
 * object given by kind and id.
 */
using System;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Survey
{
    [DataContract]
    public class SurveyProcessPropertiesDTO : BaseDTO
    {
		#region Properties IsTemplate

		[DataMember]
		public bool IsTemplate { get; set; }


		#endregion

		#region Properties ReleaseDate

		/// <summary>
		/// Nullable, so a missing date is sent as null instead of DateTime.MinValue.
		/// </summary>
		[DataMember]
		public DateTime?  ReleaseDate { get; set; }


		#endregion

		#region Properties ReleasedFromI3D

		[DataMember]
		public int ReleasedFromI3D { get; set; }


		#endregion

		#region Properties SurveyI3D

		[DataMember]
		public int SurveyI3D { get; set; }


		#endregion

		#region Properties Status

		[DataMember]
		public SurveyStatus Status { get; set; }


		#endregion

		#region Properties ContactI3D

		[DataMember]
		public int ContactI3D { get; set; }


		#endregion

		#region Properties ContactPersonI3D

		[DataMember]
		public int ContactPersonI3D { get; set; }


		#endregion

		#region Properties EMail

		[DataMember]
		public string EMail { get; set; }


		#endregion

		#region Properties RespondentName

		[DataMember]
		public string RespondentName { get; set; }


		#endregion

		#region Properties IsCopy

		[DataMember]
		public bool IsCopy { get; set; }


		#endregion

		#region Properties TemplateI3D

		[DataMember]
		public int TemplateI3D { get; set; }


		#endregion

		#region Properties FirstLoadOnWEB

		[DataMember]
		public DateTime?  FirstLoadOnWEB { get; set; }


		#endregion

		#region Properties ObjectKind

		/// <summary>
		/// Kind and id of a linked object, both nullable; this class does not require them to be
		/// set together.
		/// </summary>
		[DataMember]
		public BradefenObjectKindNumeric?  ObjectKind { get; set; }


		#endregion

		#region Properties ObjectI3D

		[DataMember]
		public int?  ObjectI3D { get; set; }


		#endregion

	}
}
