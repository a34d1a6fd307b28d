namespace TaldaLia.Bradefen.WebServices.Entities.Processes.MailScanner
{
	/// <summary>
	/// Numbering starts at 1, so a default value of 0 matches no action, not even NoContractAction.
	/// </summary>
	public enum ContractActionType
	{
		/// <summary>
		/// No contract should be set
		/// </summary>
		NoContractAction = 1,
		/// <summary>
		/// A contingent contract is searched and set
		/// </summary>
		SetContingentContract = 2,
		/// <summary>
		/// The last found email-rule is set
		/// </summary>
		SetLastFoundContract = 3,
		/// <summary>
		/// A general agreement is searched and set
		/// </summary>
		SetGeneralAgreement = 4
	}
}
