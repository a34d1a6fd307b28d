/*
 * Passes documentation file and version contents through to AssetManagementDocumentationBL. It
 * creates a new instance of that class on the same DAO session for each call, so these methods
 * keep no state of their own and return its task as it is.
 */
using Bradefen.BusinessLogic.DocuBoard.Documentation;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard.Documentation;

/// <summary>
/// The contents of documentation files and versions, through AssetManagementDocumentationBL.
/// </summary>
public class AssetManagementDocumentationWebServiceBL : BaseBL
{
    public AssetManagementDocumentationWebServiceBL(DAOSession session) : base(session)
    {
    }

    public Task<byte[]> GetDocumentationFileContent(int fileI3D)
    {
        return new AssetManagementDocumentationBL(Session).GetDocumentationFileContent(fileI3D);
    }

    public Task SaveDocumentationFileContent(int fileI3D, byte[] content)
    {
        return new AssetManagementDocumentationBL(Session).SaveDocumentationFileContent(fileI3D, content);
    }

    public Task<byte[]> GetDocumentationVersionContent(int versionI3D)
    {
        return new AssetManagementDocumentationBL(Session).GetDocumentationVersionContent(versionI3D);
    }
}
