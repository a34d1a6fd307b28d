using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.FileManagement;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.WebServices.Administration.FileManagement;
using Bradefen.Interfaces.BL;
using Directory = Bradefen.Data.Entities.Administration.FileManagement.Directory;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.WebServices.Administration.FileManagement;

/// <summary>
/// The folders of the document tree for web service clients: a folder with or without its subfolders, the root folders
/// and the subfolders of a folder; an empty folder can be deleted.
/// </summary>
public class DirectoryWebServiceBL : BaseBL
{
    public DirectoryWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The folder with its direct subfolders.
    /// </summary>
    public async Task<Result<DirectoryDTO>> GetDirectory(LoggedInUser user, int directoryI3D)
    {
        var directory = await Session.GetGenericDAO<Directory>().GetById(directoryI3D);
        if (directory == null)
        {
            return Result<DirectoryDTO>.AsError($"Directory {directoryI3D} not found.");
        }

        var dto = ToDTO(directory);
        dto.ChildrenDirectories = (directory.ChildDirectories ?? new List<Directory>()).Select(ToDTO).ToList();
        return Result<DirectoryDTO>.AsSuccess(dto);
    }

    public async Task<Result<DirectoryDTO>> GetDirectoryWithoutSubdirectories(LoggedInUser user, int directoryI3D)
    {
        var directory = await Session.GetGenericDAO<Directory>().GetById(directoryI3D);
        return directory == null
            ? Result<DirectoryDTO>.AsError($"Directory {directoryI3D} not found.")
            : Result<DirectoryDTO>.AsSuccess(ToDTO(directory));
    }

    /// <summary>
    /// The folders that have no parent folder.
    /// </summary>
    public async Task<Result<List<DirectoryDTO>>> GetRootDirectory(LoggedInUser user)
    {
        var roots = await Session.GetGenericDAO<Directory>().Query().Where(d => d.OwnerDir == null).ToListAsync();
        return Result<List<DirectoryDTO>>.AsSuccess(roots.Select(ToDTO).ToList());
    }

    public async Task<Result<List<DirectoryDTO>>> GetSubDirectories(LoggedInUser user, int directoryI3D)
    {
        var children = await Session.GetGenericDAO<Directory>().Query().Where(d => d.OwnerDir.I3D == directoryI3D).ToListAsync();
        return Result<List<DirectoryDTO>>.AsSuccess(children.Select(ToDTO).ToList());
    }

    /// <summary>
    /// Deletes the folder; a folder that still holds folders or documents stays.
    /// </summary>
    public async Task<Result> DeleteDirectory(LoggedInUser user, int directoryI3D)
    {
        var directory = await Session.GetGenericDAO<Directory>().GetById(directoryI3D);
        if (directory == null)
        {
            return Result.AsError($"Directory {directoryI3D} not found.");
        }

        if (directory.ChildDirectories?.Count > 0 || directory.Files?.Count > 0)
        {
            return Result.AsError($"Directory {directoryI3D} is not empty.");
        }

        await Session.GetGenericDAO<Directory>().Delete(directory);
        return Result.AsSuccess();
    }

    /// <summary>
    /// The folder without its subfolders; the counts are those of its subfolders and documents.
    /// </summary>
    internal static DirectoryDTO ToDTO(Directory directory)
    {
        var dto = ObjectMapper.Map<Directory, DirectoryDTO>(directory);
        dto.ParentDirectoryI3D = directory.OwnerDir?.I3D;
        dto.FolderCount = directory.ChildDirectories?.Count ?? 0;
        dto.DocumentCount = directory.Files?.Count ?? 0;
        dto.ChildrenDirectories = new List<DirectoryDTO>();
        return dto;
    }
}
