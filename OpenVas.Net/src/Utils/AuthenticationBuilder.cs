/*
 * Extension methods that start an authenticated request from an AuthenticationContext. Each
 * Request overload wraps the context and one form of request (raw XML, a DataNode, a request
 * object, or a type with parameters) in an AuthRequestBuilder. CreateDataAsync and GetDataAsync
 * then await that builder's create or get conversion for a given data type.
 */
using OpenVas.Net.API.General;
using OpenVas.Net.Data;
using OpenVas.Net.API;
using OpenVas.Net.Serialization;

namespace OpenVas.Net.Utils
{
    // Helper extensions specific to the service
    public static class AuthenticationBuilder
    {
        public static AuthRequestBuilder Request(this AuthenticationContext context, string xml)
            => new(context, xml);
        public static AuthRequestBuilder Request(this AuthenticationContext context, DataNode dataNode) 
            => new(context, dataNode);
        // Accepts any request that inherits from OVBaseRequest
        public static AuthRequestBuilder Request<TRequest>(this AuthenticationContext context, TRequest request) where TRequest : OVBaseRequest
            => new(context, request);

        /// <summary>
        /// The type selects what is requested, and every parameter is passed to the builder
        /// unchanged.
        /// </summary>
        public static AuthRequestBuilder Request(this AuthenticationContext context, Type type, params RequestParam[] reqParams)
            => new(context, type, reqParams);

        public static async Task<DataResponseDTO<OVCreateResponse>> CreateDataAsync<T, TRequest>(this AuthenticationContext context, TRequest request)
            where TRequest : OVBaseRequest
            where T : OVBaseIdentifiable
        {
            var resp = await context.Request(request).AsCreateResponse<T>();
            return resp;
        }

        public static async Task<DataResponseDTO<OVGetResponse<T>>> GetDataAsync<T>(this AuthenticationContext context, params RequestParam[] reqParams) where T : OVBaseIdentifiable
        {
            // T is used twice: as the type that drives the request and as the type of each
            // returned item.
            var resp = await context.Request(typeof(T), reqParams).AsGetResponse<T>();
            return resp;
        }
    }
}
