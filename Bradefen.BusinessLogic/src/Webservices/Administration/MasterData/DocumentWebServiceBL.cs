/*
 * Reads, stores, versions and deletes Document entities that sit in Directory entities, and maps
 * them to DocumentDTO through ToDTO. Writes first consult IsLockedByOther, which compares the
 * document's LockedBy with the caller's employee key. DeleteDocument also checks the creator
 * unless PublicDelete is set. GetDocumentsFromDirectory and SearchDocumentsThroughPaging clear
 * FileData on the mapped DTOs, while the other methods return whatever the mapper carries. The
 * search builds one filter expression and uses it for both the total count and the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.FileManagement;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Lists;
using Bradefen.Data.WebServices.Administration.FileManagement;
using Bradefen.Interfaces;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.Administration.FileManagement;
using Directory = Bradefen.Data.Entities.Administration.FileManagement.Directory;

namespace Bradefen.BusinessLogic.WebServices.Administration.MasterData;

/// <summary>
/// Documents of the file management (directories holding documents) for remote clients.
/// </summary>
public class DocumentWebServiceBL : BaseBL
{
    public DocumentWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<DocumentDTO>>> GetDocumentsByDirectory(int directoryI3D)
    {
        // The filter is on the parent directory's key, so an unknown directory yields an empty
        // list inside a success Result.
        var documents = await Session.GetGenericDAO<Document>().GetList(d => d.ParentDirectory.I3D == directoryI3D);
        return Result<List<DocumentDTO>>.AsSuccess(documents.Select(ToDTO).ToList());
    }

    /// <summary>
    /// The documents of a directory for an overview: without their file data.
    /// </summary>
    public async Task<List<DocumentDTO>> GetDocumentsFromDirectory(LoggedInUser loggedInUser, int directoryI3D)
    {
        // GetDocumentsByDirectory always returns success, so Data is a list here. FileData is
        // cleared on the DTO copies; the entities are left as they are.
        var documents = (await GetDocumentsByDirectory(directoryI3D)).Data;
        documents.ForEach(d => d.FileData = null);
        return documents;
    }

    public async Task<Result<DocumentDTO>> GetDocument(LoggedInUser loggedInUser, int documentI3D)
    {
        // An unknown key gives an error Result rather than null.
        var document = await Session.GetGenericDAO<Document>().GetById(documentI3D);
        return document == null
            ? Result<DocumentDTO>.AsError($"No document with I3D {documentI3D}.")
            : Result<DocumentDTO>.AsSuccess(ToDTO(document));
    }

    public Task<int> GetDocumentsCountByDirectoryName(string directoryName)
    {
        // This counts by directory name, not by key, so documents in all directories that share
        // the name are counted together.
        return Session.GetGenericDAO<Document>().GetCountOfRecords(d => d.ParentDirectory.Name == directoryName);
    }

    /// <summary>
    /// Stores a new document (version 1) in the directory; null when the directory does not exist.
    /// </summary>
    public async Task<DocumentDTO> AddDocumentToDirectory(LoggedInUser loggedInUser, int directoryI3D, byte[] fileData, string filename,
        bool publicDelete, BradefenObjectKindNumeric fileObjectKind)
    {
        var directory = await Session.GetGenericDAO<Directory>().GetById(directoryI3D);
        if (directory == null)
            return null;

        // One timestamp feeds DocumentDate, CreatedDate and ChangedDate, so a new document's three
        // dates are equal.
        var now = DateTime.Now;
        // DocumentSize is the array length, and null file data gives 0. Creator and changer are
        // the caller's employee; with no caller or no employee both stay null. DeleteDocument then
        // finds no creator to compare, so only a lock can block deletion.
        var document = new Document
        {
            Name = filename,
            ParentDirectory = directory,
            FileData = fileData,
            DocumentSize = fileData?.Length ?? 0,
            PublicDelete = publicDelete,
            DocumentReferenceObjectKind = fileObjectKind,
            Version = 1,
            DocumentDate = now,
            CreatedBy = loggedInUser?.User?.Employee,
            CreatedDate = now,
            ChangedBy = loggedInUser?.User?.Employee,
            ChangedDate = now
        };
        // Save returns the stored entity, so the DTO carries the key assigned on save.
        return ToDTO(await Session.GetGenericDAO<Document>().Save(document));
    }

    /// <summary>
    /// Deletes a document; not one locked by another user, nor (without PublicDelete) one created by another user.
    /// </summary>
    public async Task<bool> DeleteDocument(LoggedInUser loggedInUser, int documentI3D)
    {
        var document = await Session.GetGenericDAO<Document>().GetById(documentI3D);
        // userI3D is null when the caller has no employee. In that case any lock counts as another
        // user's lock, because LockedBy.I3D is never equal to null.
        var userI3D = loggedInUser?.User?.Employee?.I3D;
        // Example: a document with PublicDelete false and CreatedBy 7 is refused for caller 9. For
        // caller 7 it is deleted unless someone else holds the lock. PublicDelete true skips the
        // creator check.
        if (document == null || IsLockedByOther(document, userI3D) ||
            (!document.PublicDelete && document.CreatedBy != null && document.CreatedBy.I3D != userI3D))
            return false;

        await Session.GetGenericDAO<Document>().Delete(document);
        return true;
    }

    /// <summary>
    /// Stores new file data as the document's next version; null when there is no such document or another
    /// user has it locked.
    /// </summary>
    public async Task<DocumentDTO> UpdateDocument(int documentI3D, byte[] fileData, LoggedInUser loggedInUser)
    {
        var document = await Session.GetGenericDAO<Document>().GetById(documentI3D);
        if (document == null || IsLockedByOther(document, loggedInUser?.User?.Employee?.I3D))
            return null;

        document.FileData = fileData;
        document.DocumentSize = fileData?.Length ?? 0;
        // Each successful update raises the version by one, e.g. 1 becomes 2. An unlocked
        // document, or one locked by the caller's own employee, may be updated.
        document.Version++;
        document.ChangedBy = loggedInUser?.User?.Employee;
        document.ChangedDate = DateTime.Now;
        return ToDTO(await Session.GetGenericDAO<Document>().Update(document));
    }

    /// <summary>
    /// One page (numbered from 1) of the documents that match the filter, newest change first, without file data.
    /// </summary>
    public async Task<Result<PagingList<DocumentDTO>>> SearchDocumentsThroughPaging(LoggedInUser loggedInUser, DocumentFilter filter,
        int page, int entriesPerPage)
    {
        // The same expression drives the count and the page, so the total agrees with the rows
        // being paged.
        var where = CreateFilterExpression(filter);
        var dao = Session.GetGenericDAO<Document>();
        var count = await dao.GetCountOfRecords(where);
        // The offset is (page - 1) * entriesPerPage. For example, page 3 with 20 per page skips 40
        // rows and takes the next 20.
        var documents = await dao.GetPageList(where, d => d.ChangedDate, true, (page - 1) * entriesPerPage, entriesPerPage);
        var dtos = documents.Select(ToDTO).ToList();
        dtos.ForEach(d => d.FileData = null);
        // PagingList receives the total match count, not the number of rows on this page.
        return Result<PagingList<DocumentDTO>>.AsSuccess(new PagingList<DocumentDTO>(dtos, count, page, entriesPerPage));
    }

    /// <summary>
    /// False for unlocked documents and for documents locked by the given employee.
    /// </summary>
    private static bool IsLockedByOther(Document document, int? employeeI3D) =>
        document.LockedBy != null && document.LockedBy.I3D != employeeI3D;

    private static Expression<Func<Document, bool>> CreateFilterExpression(DocumentFilter filter)
    {
        // Blank or whitespace-only search text adds no name condition; other text is trimmed
        // first. Each null criterion is left out, and all given criteria must hold together. Both
        // ends of every range are inclusive. Example: " report " with DocumentSizeMax 1000 keeps
        // names containing "report" with size at most 1000.
        var search = string.IsNullOrWhiteSpace(filter.SearchText) ? null : filter.SearchText.Trim();
        var documentType = filter.DocumentType;
        return d =>
            (search == null || d.Name.Contains(search)) &&
            (filter.Version == null || d.Version == filter.Version) &&
            (documentType == null || d.DocumentTypeDB == documentType) &&
            (filter.DocumentReferenceObjectKind == null || d.DocumentReferenceObjectKind == filter.DocumentReferenceObjectKind) &&
            (filter.DocumentSizeMin == null || d.DocumentSize >= filter.DocumentSizeMin) &&
            (filter.DocumentSizeMax == null || d.DocumentSize <= filter.DocumentSizeMax) &&
            (filter.CreatedByI3D == null || d.CreatedBy.I3D == filter.CreatedByI3D) &&
            (filter.CreatedFrom == null || d.CreatedDate >= filter.CreatedFrom) &&
            (filter.CreatedUntil == null || d.CreatedDate <= filter.CreatedUntil) &&
            (filter.LastChangedByI3D == null || d.ChangedBy.I3D == filter.LastChangedByI3D) &&
            (filter.ChangedFrom == null || d.ChangedDate >= filter.ChangedFrom) &&
            (filter.ChangedUntil == null || d.ChangedDate <= filter.ChangedUntil);
    }

    /// <summary>
    /// All DTOs of this class come from this single mapping, so later FileData clearing acts on
    /// mapper output.
    /// </summary>
    private static DocumentDTO ToDTO(Document document) => ObjectMapper.Map<Document, DocumentDTO>(document);
}
