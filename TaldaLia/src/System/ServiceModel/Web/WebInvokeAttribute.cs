/*
 * Minimal attribute in System.ServiceModel.Web exposing settable Method and UriTemplate strings.
 */
namespace System.ServiceModel.Web
{
    public class WebInvokeAttribute : Attribute
    {
        public string Method { get; set; }
        public string UriTemplate { get; set; }
    }
}
