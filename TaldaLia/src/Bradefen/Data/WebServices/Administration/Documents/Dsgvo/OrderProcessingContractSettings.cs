using System;

namespace Bradefen.Data.WebServices.Administration.Documents.Dsgvo
{
	/// <summary>
	/// 
	/// </summary>
	public class OrderProcessingContractSettings
	{
		/// <summary>
		/// 
		/// </summary>
		public bool CheckForOrderProcessingContract { get; set; }

		/// <summary>
		/// 
		/// </summary>
		public string SboUrl { get; set; }

		/// <summary>
		/// 
		/// </summary>
		public string SboExplanationText { get; set; }

		/// <summary>
		/// 
		/// </summary>
		public Nullable<Int32> DefaultUserForContracts { get; set; }

		/// <summary>
		/// 
		/// </summary>
		public Nullable<Int32> ChiefExecutiveOfficerDepartmentI3D { get; set; }

		/// <summary>
		/// 
		/// </summary>
		public string DeclinedOrderProcessingContractSubject { get; set; }

		/// <summary>
		/// 
		/// </summary>
		public string DeclinedOrderProcessingContractBody { get; set; }

		/// <summary>
		/// 
		/// </summary>
		public string AcceptedOrderProcessingContractSubject { get; set; }

		/// <summary>
		/// 
		/// </summary>
		public string AcceptedOrderProcessingContractBody { get; set; }

		/// <summary>
		/// 
		/// </summary>
		public string AcceptedOrderProcessingContractSubjectForContractCreator { get; set; }

		/// <summary>
		/// 
		/// </summary>
		public string AcceptedOrderProcessingContractBodyForContractCreator { get; set; }
	}
}
