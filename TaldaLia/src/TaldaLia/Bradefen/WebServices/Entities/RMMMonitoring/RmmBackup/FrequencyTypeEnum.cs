using System.ComponentModel;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup
{
	/// <summary>
	/// The running frequency types of the backup tasks
	/// </summary>
	public enum FrequencyTypeEnum
	{
		/// <summary>
		/// Nur einmal ausführen
		/// </summary>
		[Description("Einmalig")]
		SCHEDULE_FREQUENCY_ONCEONLY = 8010,
		/// <summary>
		/// Täglich ausführen
		/// </summary>
		[Description("Täglich")]
		SCHEDULE_FREQUENCY_DAILY = 8011,
		/// <summary>
		/// Stündlich ausführen
		/// </summary>
		[Description("Stündlich")]
		SCHEDULE_FREQUENCY_HOURLY = 8012,
		/// <summary>
		/// Wöchentlich ausführen
		/// </summary>
		[Description("Wöchentlich")]
		SCHEDULE_FREQUENCY_WEEKLY = 8013,
		/// <summary>
		/// Monatlich ausführen
		/// </summary>
		[Description("Monatlich")]
		SCHEDULE_FREQUENCY_MONTHLY = 8014,
		/// <summary>
		/// Wiederkehrend ausführen
		/// </summary>
		[Description("Wiederkehrend")]
		SCHEDULE_FREQUENCY_PERIODIC = 8015,
		/// <summary>
		/// Maximale Verzögerung in Sekunden
		/// </summary>
		[Description("Maximale zufällige Verzögerung")]
		SCHEDULE_MAX_RANDOM_DELAY_SECS = 18000
	}
}
