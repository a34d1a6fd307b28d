using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.FileManagement;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.WebServices.Administration.FileManagement;
using Bradefen.Interfaces;
using Bradefen.Interfaces.BL;
using Directory = Bradefen.Data.Entities.Administration.FileManagement.Directory;

namespace Bradefen.BusinessLogic.WebServices.Administration.FileManagement;

/// <summary>
/// The folder of the document tree that belongs to an object (by its key, its kind and the kind of reference).
/// </summary>
public class DirectoryReferenceWebServiceBL : BaseBL
{
    public DirectoryReferenceWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The referenced folder without its subfolders; no data when the object has no such folder.
    /// </summary>
    public async Task<Result<DirectoryDTO>> GetDirectoryReference(LoggedInUser user, int objectI3D, BradefenObjectKindNumeric objectKind, DirectoryReferenceKind referenceKind)
    {
        var kind = (int)objectKind;
        var reference = await Session.GetGenericDAO<DirectoryReference>()
            .GetEntity(r => r.ObjectI3D == objectI3D && r.ObjectKind == kind && r.DirectoryKind == referenceKind);
        if (reference == null)
        {
            return Result<DirectoryDTO>.AsSuccess(null);
        }

        var directory = await Session.GetGenericDAO<Directory>().GetById(reference.DirectoryI3D);
        return directory == null
            ? Result<DirectoryDTO>.AsError($"Directory {reference.DirectoryI3D} not found.")
            : Result<DirectoryDTO>.AsSuccess(DirectoryWebServiceBL.ToDTO(directory));
    }
}
