/*
 * Reads and writes documentation pages, their old versions and page templates for web service
 * callers. Reads go through Load, which builds the query from the filter with Query and can follow
 * sub-pages level by level, and then through ToDTOs, which can add HTML content. Every write ends
 * in Save, which copies the content onto a stored or new page with CopyContent, stamps user and
 * time, rebuilds the variables with CopyVariable and gives a new page its own I3D as RootI3D. Copy
 * prepares copies and templates, and a new version first snapshots the stored page into the old
 * versions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.DocuBoard.Documentation;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.Documentation;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Documentation;
using TaldaLia.Bradefen.WebServices.RestRequests.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard;

/// <summary>
/// The documentation pages of customers and the page templates. A page keeps its RootI3D through its versions; a new
/// version moves the stored one to the old versions. A sub-page names its parent page's RootI3D as ParentI3D (chosen
/// reading). Variables, columns and conditions are stored anew with each save.
/// </summary>
public class DocumentationPageWebServiceBL : BaseBL
{
    public DocumentationPageWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Overviews are loaded with the same filter logic as full pages, but they are mapped without
    /// the HTML step.
    /// </summary>
    public async Task<Result<List<DocumentationPageOverviewDTO>>> GetDocumentationPageOverviews(DocumentationPageFilter filter)
    {
        var pages = await Load<DocumentationPageOverview>(filter);
        return Result<List<DocumentationPageOverviewDTO>>.AsSuccess(ObjectMapper.Map<List<DocumentationPageOverview>, List<DocumentationPageOverviewDTO>>(pages));
    }

    public async Task<Result<List<DocumentationPageDTO>>> GetDocumentationPages(DocumentationPageFilter filter)
    {
        var pages = await Load<DocumentationPage>(filter);
        return Result<List<DocumentationPageDTO>>.AsSuccess(ToDTOs(pages, filter));
    }

    /// <summary>
    /// Old versions come from their own table; filtering by RootI3Ds finds every earlier version of
    /// a page, because each snapshot keeps the page's RootI3D.
    /// </summary>
    public async Task<Result<List<DocumentationPageDTO>>> GetDocumentationPageOldVersions(DocumentationPageFilter filter)
    {
        var pages = await Load<DocumentationPageOldVersion>(filter);
        return Result<List<DocumentationPageDTO>>.AsSuccess(ToDTOs(pages, filter));
    }

    public async Task<Result<List<DocumentationPageDTO>>> SaveOrUpdateDocumentationPages(List<DocumentationPageDTO> pages, LoggedInUser user)
    {
        var saved = new List<DocumentationPage>();
        foreach (var dto in pages ?? new List<DocumentationPageDTO>())
        {
            // A positive id loads the stored page to update it; an id of 0, a negative id or an
            // unknown id leads to a new page. The Version is taken as sent and is not raised here.
            var page = dto.I3D > 0 ? await Session.GetGenericDAO<DocumentationPage>().GetById(dto.I3D) : null;
            saved.Add(await Save(page ?? new DocumentationPage(), ObjectMapper.Map<DocumentationPageDTO, DocumentationPage>(dto), user));
        }
        // Passing null as the filter skips the HTML conversion of the returned pages.
        return Result<List<DocumentationPageDTO>>.AsSuccess(ToDTOs(saved, null));
    }

    /// <summary>
    /// Each imported page is stored as a new page, with its own RootI3D (chosen reading).
    /// </summary>
    public async Task<Result<List<DocumentationPageDTO>>> ImportDocumentationPages(List<DocumentationPageDTO> pages, LoggedInUser user)
    {
        var saved = new List<DocumentationPage>();
        foreach (var dto in pages ?? new List<DocumentationPageDTO>())
        {
            var incoming = ObjectMapper.Map<DocumentationPageDTO, DocumentationPage>(dto);
            // Setting RootI3D to 0 makes Save give each imported page its own I3D as RootI3D; the
            // parent, the version and the other content stay as imported.
            incoming.RootI3D = 0;
            saved.Add(await Save(new DocumentationPage(), incoming, user));
        }
        return Result<List<DocumentationPageDTO>>.AsSuccess(ToDTOs(saved, null));
    }

    /// <summary>
    /// Each template named is copied as a new page of the customer, under the parent page when one is given
    /// (ParentRootI3D, else ParentPageI3D), else directly under the customer.
    /// </summary>
    public async Task<Result<List<DocumentationPageDTO>>> GenerateDocumentationPagesFromTemplates(CopyDocumentationPageTemplateRequest request, LoggedInUser user)
    {
        var templateI3Ds = request?.DocumentationPageI3Ds ?? new List<int>();
        // Only requested ids that belong to templates are copied; other ids are skipped, and the
        // result follows the order of the loaded list, not the order of the request.
        var templates = await Session.GetGenericDAO<DocumentationPage>().GetList(p => templateI3Ds.Contains(p.I3D) && p.IsTemplate);
        // ParentRootI3D wins when both are given: with ParentRootI3D 12 and ParentPageI3D 30, the
        // copies are placed under 12.
        var parentI3D = request?.ParentRootI3D ?? request?.ParentPageI3D;
        var saved = new List<DocumentationPage>();
        foreach (var template in templates)
        {
            // Copy resets RootI3D and Version, so each copy becomes an independent page at version
            // 1, and its TemplateI3D points back to its template.
            var copy = Copy(template);
            copy.TemplateI3D = template.I3D;
            copy.ParentType = parentI3D != null ? DocumentationPageParentType.DocumentationPage : DocumentationPageParentType.Customer;
            // Without a parent page the customer becomes the parent, so CustomerI3D then decides
            // where the copy appears.
            copy.ParentI3D = parentI3D ?? request.CustomerI3D;
            saved.Add(await Save(new DocumentationPage(), copy, user));
        }
        return Result<List<DocumentationPageDTO>>.AsSuccess(ToDTOs(saved, null));
    }

    /// <summary>
    /// The page is copied as a new template, without parent.
    /// </summary>
    public async Task<Result<List<DocumentationPageDTO>>> GenerateTemplatesFromDocumentationPages(int pageI3D, LoggedInUser user)
    {
        var page = await Session.GetGenericDAO<DocumentationPage>().GetById(pageI3D);
        // An unknown id is the only error case here; it is returned as a failed result and not
        // thrown.
        if (page == null)
        {
            return Result<List<DocumentationPageDTO>>.AsError($"Documentation page {pageI3D} not found");
        }

        var template = Copy(page);
        // The template starts at version 1 with its own RootI3D and no parent, so it stands on its
        // own.
        template.IsTemplate = true;
        template.TemplateI3D = null;
        template.ParentType = null;
        template.ParentI3D = null;
        var saved = await Save(new DocumentationPage(), template, user);
        return Result<List<DocumentationPageDTO>>.AsSuccess(ToDTOs(new List<DocumentationPage> { saved }, null));
    }

    /// <summary>
    /// The stored version of each page moves to the old versions, and the page sent is stored as the next version.
    /// </summary>
    public async Task<Result<List<DocumentationPageDTO>>> GenerateNewDocumentationPagesVersions(List<DocumentationPageDTO> pages, LoggedInUser user)
    {
        var saved = new List<DocumentationPage>();
        foreach (var dto in pages ?? new List<DocumentationPageDTO>())
        {
            var incoming = ObjectMapper.Map<DocumentationPageDTO, DocumentationPage>(dto);
            var page = dto.I3D > 0 ? await Session.GetGenericDAO<DocumentationPage>().GetById(dto.I3D) : null;
            // Only a stored page is archived; for an id of 0 or an unknown id the sent page is
            // saved as a new page, with its version as sent but at least 1.
            if (page != null)
            {
                var oldVersion = new DocumentationPageOldVersion();
                // CopyContent also copies RootI3D and Version, so the snapshot keeps the stored
                // page's version number and can be found by its RootI3D.
                CopyContent(page, oldVersion);
                // The audit fields are copied by hand because CopyContent leaves them out and Save
                // overwrites them on the page.
                oldVersion.CreatedByI3D = page.CreatedByI3D;
                oldVersion.CreatedByType = page.CreatedByType;
                oldVersion.CreatedDate = page.CreatedDate;
                oldVersion.ChangedByI3D = page.ChangedByI3D;
                oldVersion.ChangedByType = page.ChangedByType;
                oldVersion.ChangedDate = page.ChangedDate;
                foreach (var variable in page.Variables)
                {
                    // Variables, with their columns and conditions, are copied into the
                    // old-version types as new objects, so the snapshot shares none of them with
                    // the page.
                    oldVersion.Variables.Add(CopyVariable<DocumentationPageVariableOldVersion, DocumentationPageVariableColumnOldVersion, DocumentationPageVariableConditionOldVersion>(
                        variable, new DocumentationPageVariableOldVersion(), v => v.Columns, v => v.Conditions));
                }
                await Session.GetGenericDAO<DocumentationPageOldVersion>().Save(oldVersion);
                // Example: a stored page at version 3 leaves an old version 3 behind and is saved
                // again as version 4.
                incoming.Version = page.Version + 1;
            }
            saved.Add(await Save(page ?? new DocumentationPage(), incoming, user));
        }
        return Result<List<DocumentationPageDTO>>.AsSuccess(ToDTOs(saved, null));
    }

    /// <summary>
    /// The pages of the filter: each value that is set restricts the property of that name (SearchText the name or the
    /// plain text, WithoutParentType the pages without parent type); LoadRecursive adds the sub-pages, level by level.
    /// </summary>
    private async Task<List<T>> Load<T>(DocumentationPageFilter filter) where T : DocumentationPageOverview
    {
        // A null filter becomes an empty one, which matches every page of type T.
        filter ??= new DocumentationPageFilter();
        var pages = await Query<T>(filter).OrderBy(p => p.SortOrder).ToListAsync();
        if (filter.LoadRecursive == true)
        {
            // Sub-pages point at their parent's RootI3D, not at its I3D, so each next level is
            // searched by the RootI3Ds just loaded.
            var parents = pages.Select(p => p.RootI3D).Distinct().ToList();
            while (parents.Count > 0)
            {
                var known = pages.Select(p => p.I3D).ToList();
                // Only IsDeleted and Versions carry over to the sub-page query, so the template,
                // search and id criteria of the original filter do not restrict sub-pages. Pages
                // already loaded are excluded, so each page is added once and the loop ends when a
                // level brings nothing new. Example: a page with RootI3D 10, a child with
                // ParentI3D 10 and RootI3D 20, and a grandchild under 20. The first round adds the
                // child, the second adds the grandchild and the third finds none.
                var children = await Query<T>(new DocumentationPageFilter { IsDeleted = filter.IsDeleted, Versions = filter.Versions })
                    .Where(p => p.ParentType == DocumentationPageParentType.DocumentationPage && parents.Contains(p.ParentI3D.Value) && !known.Contains(p.I3D))
                    .OrderBy(p => p.SortOrder).ToListAsync();
                // Each level is appended after the previous one and is ordered by SortOrder only
                // within that level.
                pages.AddRange(children);
                parents = children.Select(p => p.RootI3D).Distinct().ToList();
            }
        }
        return pages;
    }

    private IQueryable<T> Query<T>(DocumentationPageFilter filter) where T : DocumentationPageOverview
    {
        var query = Session.GetGenericDAO<T>().Query();
        // Each criterion that is set narrows the query further, so the criteria combine as AND; an
        // empty id list matches no page.
        if (filter.I3Ds != null) query = query.Where(p => filter.I3Ds.Contains(p.I3D));
        if (filter.RootI3Ds != null) query = query.Where(p => filter.RootI3Ds.Contains(p.RootI3D));
        if (filter.ParentType != null) query = query.Where(p => p.ParentType == filter.ParentType);
        if (filter.WithoutParentType == true) query = query.Where(p => p.ParentType == null);
        // Pages without a ParentI3D are left out whenever ParentI3Ds is given.
        if (filter.ParentI3Ds != null) query = query.Where(p => p.ParentI3D != null && filter.ParentI3Ds.Contains(p.ParentI3D.Value));
        if (filter.Versions != null) query = query.Where(p => filter.Versions.Contains(p.Version));
        if (filter.IsTemplate != null) query = query.Where(p => p.IsTemplate == filter.IsTemplate.Value);
        if (filter.IsDeleted != null) query = query.Where(p => p.IsDeleted == filter.IsDeleted.Value);
        // SearchText matches when the name or the plain text contains it; an empty string counts
        // as no search.
        if (!string.IsNullOrEmpty(filter.SearchText)) query = query.Where(p => p.Name.Contains(filter.SearchText) || p.ContentPlainText.Contains(filter.SearchText));
        return query;
    }

    /// <summary>
    /// The pages as DTOs; with the format HTML the RTF content is given as HTML too.
    /// </summary>
    private static List<DocumentationPageDTO> ToDTOs<T>(List<T> pages, DocumentationPageFilter filter) where T : DocumentationPageBase
    {
        var dtos = ObjectMapper.Map<List<T>, List<DocumentationPageDTO>>(pages);
        if (filter?.Format == DocumentationPageFormat.HTML)
        {
            // Null or empty RTF is passed through unchanged as ContentHTML, and any other RTF is
            // converted by RtfPipe; ContentRtf itself stays in the DTO.
            dtos.ForEach(d => d.ContentHTML = string.IsNullOrEmpty(d.ContentRtf) ? d.ContentRtf : RtfPipe.Rtf.ToHtml(d.ContentRtf));
        }
        return dtos;
    }

    /// <summary>
    /// Stores the content and variables of <paramref name="incoming"/> on <paramref name="page"/> (a new page takes its
    /// own I3D as RootI3D unless one is given), stamped with the user and now.
    /// </summary>
    private async Task<DocumentationPage> Save(DocumentationPage page, DocumentationPage incoming, LoggedInUser user)
    {
        // The page's own I3D decides whether this is a creation, not the I3D of incoming, so
        // incoming may carry any id.
        var isNew = page.I3D == 0;
        // A web account login is recorded with the web account's I3D and the type Webaccount; any
        // other user, and a null user, is recorded with UserI3D (0 when the user is null) and the
        // type User.
        var (userI3D, userType) = user?.IsWebAccountLogin == true
            ? (user.WebAccount.I3D, CreatedByType.Webaccount)
            : (user?.UserI3D ?? 0, CreatedByType.User);
        // On a stored page, CopyContent also overwrites RootI3D, Version and the parent fields
        // with the incoming values.
        CopyContent(incoming, page);
        page.ChangedByI3D = userI3D;
        page.ChangedByType = userType;
        page.ChangedDate = DateTime.Now;
        if (isNew)
        {
            page.CreatedByI3D = userI3D;
            page.CreatedByType = userType;
            page.CreatedDate = page.ChangedDate;
            // A new page never starts below version 1: a sent version 0 becomes 1, and a sent
            // version 5 stays 5.
            page.Version = Math.Max(page.Version, 1);
        }
        // Variables are rebuilt from incoming as new objects on every save, so a variable left out
        // of incoming is no longer on the page.
        page.Variables.Clear();
        foreach (var variable in incoming.Variables ?? new List<DocumentationPageVariable>())
        {
            page.Variables.Add(CopyVariable<DocumentationPageVariable, DocumentationPageVariableColumn, DocumentationPageVariableCondition>(
                variable, new DocumentationPageVariable(), v => v.Columns, v => v.Conditions));
        }

        var dao = Session.GetGenericDAO<DocumentationPage>();
        page = await dao.SaveOrUpdate(page);
        // The I3D is only known after the first save, so a page without a RootI3D is saved a
        // second time: a new page that gets I3D 57 ends up with RootI3D 57. This also applies to a
        // stored page sent with RootI3D 0.
        if (page.RootI3D == 0)
        {
            page.RootI3D = page.I3D;
            page = await dao.SaveOrUpdate(page);
        }
        return page;
    }

    private static DocumentationPage Copy(DocumentationPage page)
    {
        var copy = new DocumentationPage();
        CopyContent(page, copy);
        copy.RootI3D = 0;
        copy.Version = 1;
        // The variable list is shared with the source and not copied; Save only reads it and
        // builds new variable objects from it.
        copy.Variables = page.Variables;
        return copy;
    }

    /// <summary>
    /// Copies the fields that pages and old versions share, RootI3D and Version included; ids,
    /// audit fields and variables are left untouched.
    /// </summary>
    private static void CopyContent(DocumentationPageBase from, DocumentationPageBase to)
    {
        to.RootI3D = from.RootI3D;
        to.ParentType = from.ParentType;
        to.ParentI3D = from.ParentI3D;
        to.Version = from.Version;
        to.IsTemplate = from.IsTemplate;
        to.TemplateI3D = from.TemplateI3D;
        to.SortOrder = from.SortOrder;
        to.Name = from.Name;
        to.NameAsHeader = from.NameAsHeader;
        to.HideFooter = from.HideFooter;
        to.HideHeader = from.HideHeader;
        to.Category = from.Category;
        to.Note = from.Note;
        to.ContentPlainText = from.ContentPlainText;
        to.ContentRtf = from.ContentRtf;
        to.IsDeleted = from.IsDeleted;
    }

    /// <summary>
    /// Copies a variable's own fields onto the target and appends fresh columns and conditions;
    /// columnsOf and conditionsOf pick the target lists and must return a list on the fresh
    /// variable.
    /// </summary>
    private static TVariable CopyVariable<TVariable, TColumn, TCondition>(DocumentationPageVariableBase from, TVariable to,
        Func<TVariable, IList<TColumn>> columnsOf, Func<TVariable, IList<TCondition>> conditionsOf)
        where TVariable : DocumentationPageVariableBase
        where TColumn : DocumentationPageVariableColumnBase, new()
        where TCondition : DocumentationPageVariableConditionBase, new()
    {
        to.Id = from.Id;
        to.Version = from.Version;
        to.Name = from.Name;
        to.VariableType = from.VariableType;
        to.Top = from.Top;
        to.Left = from.Left;
        to.Width = from.Width;
        to.Height = from.Height;
        // The source's columns and conditions are found by its runtime type; any other variable
        // type adds none, and null lists count as empty.
        var (columns, conditions) = from switch
        {
            DocumentationPageVariable v => (v.Columns?.Cast<DocumentationPageVariableColumnBase>(), v.Conditions?.Cast<DocumentationPageVariableConditionBase>()),
            DocumentationPageVariableOldVersion v => (v.Columns?.Cast<DocumentationPageVariableColumnBase>(), v.Conditions?.Cast<DocumentationPageVariableConditionBase>()),
            _ => (Enumerable.Empty<DocumentationPageVariableColumnBase>(), Enumerable.Empty<DocumentationPageVariableConditionBase>()),
        };
        foreach (var column in columns ?? Enumerable.Empty<DocumentationPageVariableColumnBase>())
        {
            // Only the version and the names are copied, not the column's id, so the target gets
            // new column rows.
            columnsOf(to).Add(new TColumn { Version = column.Version, ColumnName = column.ColumnName, DisplayName = column.DisplayName });
        }
        foreach (var condition in conditions ?? Enumerable.Empty<DocumentationPageVariableConditionBase>())
        {
            // Conditions are likewise created fresh, keeping their SortOrder so their order on the
            // target matches the source.
            conditionsOf(to).Add(new TCondition
            {
                ColumnName = condition.ColumnName,
                Version = condition.Version,
                ConditionType = condition.ConditionType,
                ConditionValue = condition.ConditionValue,
                SortOrder = condition.SortOrder,
            });
        }
        return to;
    }
}
