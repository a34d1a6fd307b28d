/*
 * Request body for the wizard given by WizardI3D, carrying the FsmoRoles, AdminAccounts,
 * GroupRecommondations and Scripts texts as plain strings.
 */
namespace Bradefen.Host.RestRequests
{
    public class CreateActiveDirectoryRequest
    {
        public int WizardI3D { get; set; }
        public string FsmoRoles { get; set; }
        public string AdminAccounts { get; set; }
        public string GroupRecommondations { get; set; }
        public string Scripts { get; set; }
    }
}
