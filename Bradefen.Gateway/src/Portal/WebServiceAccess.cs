/*
 * Sends a request object as JSON in an HTTP POST to a service method and deserializes the JSON
 * reply into the requested response type.
 */
using System;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Threading.Tasks;

namespace Bradefen.Gateway.Portal
{
    public class WebServiceAccess
    {
        public static async Task<TResponse> ExecuteAsync<TRequest, TResponse>(TRequest requestObject, string methodName, string addressType, string serviceUrl)
        {
            // The address is plain concatenation: serviceUrl "base", addressType "json" and
            // methodName "GetItem" give "base/json/GetItem".
            var request = WebRequest.Create(serviceUrl + "/" + addressType + "/" + methodName);


            request.Method = "POST";

            request.ContentType = "application/Json";

            var requestSerializer = new DataContractJsonSerializer(typeof(TRequest));


            // The body must be written and its stream closed before the response is requested.
            using (var requestStream = await request.GetRequestStreamAsync())
            {
                requestSerializer.WriteObject(requestStream, requestObject);
            }
             // For an error status, GetResponseAsync throws WebException, so nothing is
             // deserialized.
             using (var response =await request.GetResponseAsync())
             using (var responseStream = response.GetResponseStream())
             {
               
                var responseSerializer = new DataContractJsonSerializer(typeof(TResponse));
                TResponse responseObject = (TResponse)responseSerializer.ReadObject(responseStream);
                return responseObject;
             }
            
            
        }
    }
}
