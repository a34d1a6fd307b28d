/*
 * Produces the XML text of a get request for a data type, taking the element name from the type's
 * OVDataAttribute.
 */
using System.Reflection;
using OpenVas.Net.API;
using OpenVas.Net.API.Data;
using System.Xml.Linq;

namespace OpenVas.Net.Utils
{
    public static class RequestBuilder<T>
    {
        public static string MakeGetRequest()
        {
            var type = typeof(T);
            return RequestBuilder.MakeGetRequest(type);
        }
    }

    public static class RequestBuilder
    {
        /// <summary>
        /// Throws if the type has no OVDataAttribute. With CollectionName "tasks" and one parameter
        /// details=1, the result is &lt;get_tasks details="1" /&gt;. A repeated parameter name
        /// keeps its last value, a null value leaves the attribute out, and XDocument.ToString adds
        /// no XML declaration.
        /// </summary>
        public static string MakeGetRequest(Type reqType, params RequestParam[] reqParams)
        {
            var OVData = reqType.GetCustomAttribute<OVDataAttribute>();
            if (OVData == null)
            {
                throw new Exception("No OVDataAttribute found for type " + reqType.Name);
            }

            var reqName = $"get_{OVData.CollectionName}";
            var root = new XElement(reqName);
            if(reqParams != null && reqParams.Length > 0)
            {
                foreach (var param in reqParams)
                {
                    root.SetAttributeValue(param.Name, param.Value);
                }
            }

            var xml = new XDocument(root);
            var resultString = xml.ToString();
            return resultString;

        }
    }

}
