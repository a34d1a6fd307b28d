/*
 * Reads and writes asset management documentation records, their files and their versions, each
 * through the session's generic DAO for the matching entity type. The record lookup by id feeds
 * deletion, which loads the record first and deletes only what it found. File and version content
 * travels as raw byte arrays on entities loaded by id. A missing entity raises
 * InvalidOperationException, while missing content reads back as an empty array. Version content
 * may be assigned only once, but file content can be replaced.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.DocuBoard.Documentation;
using NHibernate.Criterion;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.DocuBoard.Documentation;

public class AssetManagementDocumentationBL : BaseBL
{
    public AssetManagementDocumentationBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Returns every documentation whose CustomerI3D equals the given id; a customer with none
    /// yields an empty list rather than null.
    /// </summary>
    public async Task<IList<AssetManagementDocumentation>> GetDocumentationsFromCustomer(int customerI3D)
    {
        Guard.NotLessOrEqualThan(customerI3D, 0, "customerI3D");
        var documentations = await Session.GetGenericDAO<AssetManagementDocumentation>()
                                          .Query().Where(f => f.CustomerI3D == customerI3D).ToListAsync();

        return documentations;
    }

    /// <summary>
    /// Returns whatever GetById yields for the id without a not-found check of its own;
    /// DeleteDocumentation tests that result for null.
    /// </summary>
    public async Task<AssetManagementDocumentation> GetDocumentationByI3D(int documentationI3D)
    {
        Guard.NotLessOrEqualThan(documentationI3D, 0, "documentationI3D");
        var documenation = await Session.GetGenericDAO<AssetManagementDocumentation>()
                                     .GetById(documentationI3D);

        return documenation;
    }

    /// <summary>
    /// Returns the entity handed back by the DAO's SaveOrUpdate rather than the argument itself.
    /// </summary>
    public async Task<AssetManagementDocumentation> SaveOrUpdateDocumentation(AssetManagementDocumentation documentation)
    {
        Guard.NotNull(documentation, nameof(documentation));

        var doc = await Session.GetGenericDAO<AssetManagementDocumentation>()
                               .SaveOrUpdate(documentation);
        return doc;
    }

    public async Task DeleteDocumentation(int documentationI3D)
    {
        Guard.NotLessOrEqualThan(documentationI3D, 0, "documentationI3D");

        var doc = await GetDocumentationByI3D(documentationI3D);
        // An unknown id makes deletion a silent no-op, unlike the content methods below, which
        // throw when their entity is missing.
        if (doc == null)
        {
            return;
        }

        await Session.GetGenericDAO<AssetManagementDocumentation>()
                                     .Delete(doc);
    }
    public async Task<byte[]> GetDocumentationFileContent(int fileI3D)
    {
        Guard.NotLessOrEqualThan(fileI3D, 0, "fileI3D");

        var file = await Session.GetGenericDAO<AssetManagementDocumentationFile>().GetById(fileI3D);
        if (file == null)
        {
            throw new InvalidOperationException($"No documentation file with I3D {fileI3D} was found.");
        }
        // A file with no stored data reads back as a zero-length array, so callers can't tell
        // unset content from empty content.
        return file.Data ?? Array.Empty<byte>();
    }
    public async Task SaveDocumentationFileContent(int fileI3D, byte[] content)
    {
        Guard.NotLessOrEqualThan(fileI3D, 0, "fileI3D");
        Guard.NotNull(content, "content");

        var file = await Session.GetGenericDAO<AssetManagementDocumentationFile>().GetById(fileI3D);
        if (file == null)
        {
            throw new InvalidOperationException($"No documentation file with I3D {fileI3D} found.");
        }

        // Any existing data is overwritten, since file content, unlike version content, has no
        // write-once check.
        file.Data = content;
        await Session.GetGenericDAO<AssetManagementDocumentationFile>().SaveOrUpdate(file);
    }

    public async Task<byte[]> GetDocumentationVersionContent(int versionI3D)
    {
        Guard.NotLessOrEqualThan(versionI3D, 0, "versionI3D");

        var version = await Session.GetGenericDAO<AssetManagementDocumentationVersion>().GetById(versionI3D);
        if (version == null)
        {
            throw new InvalidOperationException($"No documentation version with I3D {versionI3D} was found.");
        }

        return version.Data ?? Array.Empty<byte>();
    }

    public async Task SaveDocumentationVersionContent(int versionI3D, byte[] content)
    {
        Guard.NotLessOrEqualThan(versionI3D, 0, "versionI3D");
        Guard.NotNull(content, "content");

        var version = await Session.GetGenericDAO<AssetManagementDocumentationVersion>().GetById(versionI3D);
        if (version == null)
        {
            throw new InvalidOperationException($"No documentation version with I3D {versionI3D} was found.");
        }

        // Version content is write-once: a first call with, say, 10 bytes sets Data, and every
        // later call for that version throws here, even if the first content was an empty array,
        // because only null counts as unset.
        if (version.Data != null)
        {
            throw new InvalidOperationException($"The version content can't be updated. It can only be set once.");
        }

        version.Data = content;
    }
}
