#nullable enable
using TaldaLia.Bradefen.WebServices.Entities.PasswordManager;

namespace TaldaLia.Bradefen.WebServices.RestRequests.PasswordManager
{
	/// <summary>
	/// Under nullable context, leaving ForSpecificLocation null is meaningful, and EmitDefaultValue
	/// false drops it from output when null.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name = nameof(IsHotlineMasterKeyAvailableRequest))]
	public class IsHotlineMasterKeyAvailableRequest
	{
        /// <summary>
        /// The save location of the master password to check for.
        /// </summary>
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
        public MasterPasswordSaveLocation? ForSpecificLocation { get; set; }
    }
}
