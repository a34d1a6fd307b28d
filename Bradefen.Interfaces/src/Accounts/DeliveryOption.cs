namespace Bradefen.Interfaces.Accounts
{
	/// <summary>
	/// Receipt delivery choice. UseGlobalSetting is 0, so an unset value falls back to the global
	/// setting.
	/// </summary>
	public enum DeliveryOption
	{
		/// <summary>
		///     Using the global setting for the way of delivery.
		/// </summary>
		UseGlobalSetting = 0,

		/// <summary>
		///     Using the default email address option for receipts.
		/// </summary>
		DefaultDelivery = 1,

		/// <summary>
		///     Using the address book entry of the contact person for receipts.
		/// </summary>
		DirectDelivery = 2,

		/// <summary>
		///     Asks the user by email if the users wants to receive the email by email.
		/// </summary>
		AskUser = 3
	}
}
