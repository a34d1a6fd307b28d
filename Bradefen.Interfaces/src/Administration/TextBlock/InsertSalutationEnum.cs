namespace Bradefen.Interfaces.Administration.TextBlock
{
	/// <summary>
	/// Stored as a number: 0 never, 1 always, 2 ask.
	/// </summary>
	public enum InsertSalutationEnum
	{
		/// <summary>
		/// Niemals
		/// </summary>
		Never = 0,
		/// <summary>
		/// Immer
		/// </summary>
		Always = 1,
		/// <summary>
		/// Nachfragen
		/// </summary>
		Asking = 2
	}
}
