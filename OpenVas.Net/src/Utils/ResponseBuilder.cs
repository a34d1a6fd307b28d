/*
 * Deserializes GMP create and get responses. All names come from the OVDataAttribute on the data
 * type: attribute overrides map the response root, the item element, the count element and the
 * range element onto the Results, Count and Range members of OVGetResponse. The two-argument form
 * takes its names from TType and types the items as TCast, while the one-argument form uses one
 * type for both.
 */
using System.Reflection;
using System.Xml.Serialization;
using OpenVas.Net.API;
using OpenVas.Net.API.Data;
using OpenVas.Net.Data;

namespace OpenVas.Net.Utils
{
    public static class ResponseBuilder<TType, TCast> where TType : OVBaseIdentifiable where TCast : OVBaseIdentifiable
    {
        // The first overrides are kept, so XmlBuilder reuses one serializer per type pair.
        private static XmlAttributeOverrides? _overrides;
        public static OVGetResponse<TCast> GetResponse(string xml)
        {
            // Override deserialization root attribute
            // This is done because all 'get' xml responses are of format: 'get_{Data}_response'
            // Other responses can be deserialized using the type and default attributes
            var OVData = typeof(TType).GetCustomAttribute<OVDataAttribute>() ?? throw new Exception("No OVDataAttribute found for type " + typeof(TType).Name);
            // For RootName "task" and CollectionName "tasks", the expected root is
            // get_tasks_response, holding task elements, a task_count element and a tasks element.
            var responseRoot = $"get_{OVData.CollectionName}_response";
            var _resultRoot = new XmlRootAttribute(responseRoot) { Namespace = "" };
            var overrides = new XmlAttributeOverrides();
            var overrideResult = new XmlAttributes { XmlRoot = _resultRoot };
            overrides.Add(typeof(OVGetResponse<TCast>), overrideResult);

            var resultOverride = new XmlAttributes();
            resultOverride.XmlElements.Add(new XmlElementAttribute(OVData.RootName));

            var countOverride = new XmlAttributes();
            countOverride.XmlElements.Add(new XmlElementAttribute($"{OVData.RootName}_count"));
            
            var rangeOverride = new XmlAttributes();
            rangeOverride.XmlElements.Add(new XmlElementAttribute(OVData.CollectionName));
            
            var targetType = typeof(OVGetResponse<TCast>);
            overrides.Add(targetType, "Results", resultOverride);
            overrides.Add(targetType, "Count", countOverride);
            overrides.Add(targetType, "Range", rangeOverride);

            // The serializer cache compares the overrides object by reference, so a freshly built
            // instance on every call would add a new cache entry each time. This static class
            // exists once per type pair, so the kept instance always carries the same mappings.
            var result = XmlBuilder.Deserialize<OVGetResponse<TCast>>(xml, _overrides ??= overrides);
            return result;
        }

    }
    
    public static class ResponseBuilder<T> where T : OVBaseIdentifiable
    {
        public static OVCreateResponse CreateResponse(string xml)
        {
            var OVData = typeof(T).GetCustomAttribute<OVDataAttribute>() ?? throw new Exception("No OVDataAttribute found for type " + typeof(T).Name);
            // For RootName "task", the expected root is create_task_response.
            var responseRoot = $"create_{OVData.RootName}_response";
            return XmlUtils.GetElementWithRootOverride<OVCreateResponse>(xml, responseRoot);
        }
        public static OVGetResponse<T> GetResponse(string xml)
            => ResponseBuilder<T,T>.GetResponse(xml);
    }
}
