/*
 * Turns the string data carried by a DataResponseDTO into a DataNode, a typed object, or a typed
 * get response.
 */
using OpenVas.Net.API;
using OpenVas.Net.API.General;
using OpenVas.Net.Data;
using OpenVas.Net.Serialization;

namespace OpenVas.Net.Utils
{
    public static class DTOExtensions
    {
        public static DataNode AsNode(this DataResponseDTO<string> result)
            => UniversalSerializer.GetFromXml(result.Data);

        /// <summary>
        /// Returns true only for a non-null result; errors raised inside XmlBuilder.Deserialize
        /// reach the caller as exceptions, not as a false return.
        /// </summary>
        public static bool TryDeserialize<T>(this DataResponseDTO<string> result, out T? value)
        {
            value = XmlBuilder.Deserialize<T>(result.Data);
            return value != null;
        }
        public static OVGetResponse<T> AsGetResponse<T>(this DataResponseDTO<string> result) where T : OVBaseIdentifiable
            => ResponseBuilder<T>.GetResponse(result.Data);
    }
}
