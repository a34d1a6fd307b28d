/*
 * Persistent monitoring settings: last-contact warning and error values, an alternative webservice
 * string, and how check results are kept.
 */
using Bradefen.Interfaces.RMMMonitoring;
namespace Bradefen.Data.Entities.RMMMonitoring;

public class MonSetting : BaseEntity
{
	public virtual int LastContactWarning { get; set; }
	public virtual int LastContactError { get; set; }
	public virtual string AlternativeWebservice { get; set; }

	public virtual MonCheckResultKeepMode CheckResultKeepMode { get; set; }
	/// <summary>
	/// Nullable, so the retention day count may be left unset.
	/// </summary>
	public virtual int? CheckResultRetentionDays { get; set; }
}
