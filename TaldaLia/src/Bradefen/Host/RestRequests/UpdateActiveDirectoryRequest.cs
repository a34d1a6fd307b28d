/*
 * Carries an active directory key and four free-text strings; nothing here imposes any structure
 * on their contents.
 */
namespace Bradefen.Host.RestRequests
{
    public class UpdateActiveDirectoryRequest
    {
        public int ActiveDirectoryI3D { get; set; }
        public string FsmoRoles { get; set; }
        public string AdminAccounts { get; set; }
        public string GroupRecommondations { get; set; }
        public string Scripts { get; set; }
    }
}
