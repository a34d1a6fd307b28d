// Stand-in for BitdefenderWrapper.Client.Data (client of the GravityZone JSON-RPC API): what the API says of an
// API key.
using Newtonsoft.Json;

namespace BitdefenderWrapper.Client.Data
{
    public class ApiKeyState
    {
        /// <summary>
        /// How many APIs the key may use; 0 when the key is refused.
        /// </summary>
        public int EnabledApis { get; set; }
    }

    internal class ApiKeyDetails
    {
        [JsonProperty("enabledApis")]
        public string[] EnabledApis { get; set; }
    }
}
