using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile
{
	/// <summary>
	/// Omitted members deserialize as null, so the lists, maps and Statistics all need null checks.
	/// Map keys use the default case-sensitive comparer, so destination UUIDs must match in case.
	/// </summary>
	[DataContract]
	public class SourceConfig
	{
		/// <summary>
		/// Engine ID, like {engine:"win:"/"win_us:"/"win_vshadow:"/"file:"}
		/// </summary>
		[DataMember]
		public string Engine { get; set; }

		/// <summary>
		/// Plain description
		/// </summary>
		[DataMember]
		public string Description { get; set; }

		/// <summary>
		/// IDs of device from which this config was fetched
		/// </summary>
		[DataMember]
		public string OwnerDevice { get; set; }

		/// <summary>
		/// Stored as a 32-bit int, like every other time value in these records.
		/// </summary>
		[DataMember]
		public int CreateTime { get; set; }

		/// <summary>
		/// Nothing here keeps ModifyTime at or after CreateTime.
		/// </summary>
		[DataMember]
		public int ModifyTime { get; set; }

		/// <summary>
		/// EXEC-steps as "/path/to/command <arg1> ... <argN>"
		/// </summary>
		[DataMember]
		public List<string> PreExec { get; set; }

		/// <summary>
		/// EXEC-steps as "/path/to/command <arg1> ... <argN>"
		/// </summary>
		[DataMember]
		public List<string> ThawExec { get; set; }

		/// <summary>
		/// EXEC-steps as "/path/to/command <arg1> ... <argN>"
		/// </summary>
		[DataMember]
		public List<string> PostExec { get; set; }

		/// <summary>
		/// All properties of the engine, like win:{"GenChecksumsInVShadow":"false","UseVShadow":"true"}
		/// </summary>
		[DataMember]
		public Dictionary<string, string> EngineProps { get; set; }

		/// <summary>
		/// A map from the UUID of the destination to the overriding retention policy for this source.
		/// Destinations without overrides are unmapped
		/// </summary>
		[DataMember]
		public Dictionary<string, RetentionPolicy> OverrideDestinationRetention { get; set; }

		/// <summary>
		/// Everything that is locally still known of the history of the Source. This is a best effort approach so it may happen
		/// that this does not report what the server knows about - e.g if the agent has changed but didn't have the opportunity
		/// to report it
		/// </summary>
		[DataMember]
		public SourceStatistics Statistics { get; set; }
	}
}
