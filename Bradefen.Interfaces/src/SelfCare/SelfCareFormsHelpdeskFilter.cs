/*
 * Plain, non-serialized pair of a required helpdesk id and an optional version number.
 */
namespace Bradefen.Interfaces.SelfCare
{
    public class SelfCareFormsHelpdeskFilter
    {
        public int HelpdeskI3D { get; set; }

        public int? HelpdeskVersionNumber { get; set; }
    }
}
