/*
 * Request for one helpdesk key that carries several text fields, a separate RTF description
 * string, and a flag named UpdateHelpdeskState.
 */
namespace Bradefen.Host.RestRequests
{
    public class SaveHelpdeskActionRequest
    {
        public int HelpdeskI3D { get; set; }
        public string Action { get; set; }
        public string Description { get; set; }
        public string Caption { get; set; }
        public string Receiver { get; set; }
        public string DescriptionRTF { get; set; }
        public bool UpdateHelpdeskState { get; set; }
    }
}
