/*
 * Holds a customer integer and a name string as settable properties.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetWizardRequest
    {
        public int CustomerI3D { get; set; }

        public string Name { get; set; }
    }
}
