/*
 * Maps documentation pages and their replaced versions onto two parallel families of tables, using
 * one abstract generic base per level: page, variable, variable column and condition. Each base
 * maps the columns of its level and takes the table name from its subclass, so the current and
 * old-version mappings of a level differ only in table. Pages own their variables, and variables
 * own their columns and conditions, through AllDeleteOrphan lists, so saving or deleting a page
 * carries down all three levels. A read-only mapping over DocumentationPages gives pages without
 * their RTF content.
 */
using Bradefen.Data.Entities.DocuBoard.Documentation;
using Bradefen.Interfaces.DocuBoard.Documentation;

namespace Bradefen.DAO.Mappings.DocuBoard.Documentation;

/// <summary>
/// The documentation pages: the current version of each page on table DocumentationPages, the versions it replaced on
/// DocumentationPageOldVersions, each with its variables, and their columns and conditions. Names chosen here: the
/// tables after the classes, a variable's page on PageI3D, a column's or condition's variable on VariableI3D, the
/// other columns after the properties.
/// </summary>
public abstract class DocumentationPageOverviewBaseMaps<T> : BaseMaps<T> where T : DocumentationPageOverview
{
    /// <summary>
    /// Because the table name is passed in, a column added here is mapped on both
    /// DocumentationPages and DocumentationPageOldVersions, and both tables need it.
    /// </summary>
    protected DocumentationPageOverviewBaseMaps(string table)
    {
        Table(table);
        Map(x => x.RootI3D);
        // ParentType and ParentI3D together identify the parent and both may be NULL, so a page
        // can be stored with no parent.
        Map(x => x.ParentType).CustomType<DocumentationPageParentType>().Nullable();
        Map(x => x.ParentI3D).Nullable();
        Map(x => x.Version);
        Map(x => x.IsTemplate);
        Map(x => x.TemplateI3D).Nullable();
        Map(x => x.SortOrder);
        Map(x => x.Name);
        Map(x => x.NameAsHeader);
        Map(x => x.HideFooter).Nullable();
        Map(x => x.HideHeader).Nullable();
        Map(x => x.Category);
        // Note and ContentPlainText are unbounded text; the plain-text content is part of the
        // overview, while the RTF content is only in the full page mappings.
        Map(x => x.Note).Length(int.MaxValue);
        Map(x => x.ContentPlainText).Length(int.MaxValue);
        Map(x => x.IsDeleted);
        Map(x => x.CreatedByI3D);
        // Who created or changed a page is stored as an I3D together with a CreatedByType value,
        // held as a number, and the two are read as a pair.
        Map(x => x.CreatedByType).CustomType<CreatedByType>();
        Map(x => x.CreatedDate);
        Map(x => x.ChangedByI3D);
        Map(x => x.ChangedByType).CustomType<CreatedByType>();
        Map(x => x.ChangedDate);
    }
}

/// <summary>
/// A page without its content, read only from DocumentationPages; polymorphism is explicit, so its queries do not take
/// in the pages and old versions too.
/// </summary>
public class DocumentationPageOverviewMaps : DocumentationPageOverviewBaseMaps<DocumentationPageOverview>
{
    public DocumentationPageOverviewMaps() : base("DocumentationPages")
    {
        // ReadOnly means NHibernate never inserts, updates or deletes through this mapping, and
        // changes to an overview instance are dropped on flush. Edits must go through
        // DocumentationPage, which maps the same rows.
        ReadOnly();
        Polymorphism.Explicit();
    }
}

/// <summary>
/// Adds the RTF content and the variables to the same DocumentationPages rows that the overview
/// reads.
/// </summary>
public class DocumentationPageMaps : DocumentationPageOverviewBaseMaps<DocumentationPage>
{
    public DocumentationPageMaps() : base("DocumentationPages")
    {
        Map(x => x.ContentRtf).Length(int.MaxValue);
        // Saving a page saves its variables, removing a variable from the list deletes its row,
        // and deleting the page deletes all of them. PageI3D is written from this side after each
        // variable row is inserted.
        HasMany(x => x.Variables).KeyColumn("PageI3D").Cascade.AllDeleteOrphan();
    }
}

/// <summary>
/// Has the same shape as the current page mapping, on DocumentationPageOldVersions. Its Variables
/// list uses the same key name PageI3D, on whichever table the list's element type is mapped to.
/// </summary>
public class DocumentationPageOldVersionMaps : DocumentationPageOverviewBaseMaps<DocumentationPageOldVersion>
{
    public DocumentationPageOldVersionMaps() : base("DocumentationPageOldVersions")
    {
        Map(x => x.ContentRtf).Length(int.MaxValue);
        HasMany(x => x.Variables).KeyColumn("PageI3D").Cascade.AllDeleteOrphan();
    }
}

/// <summary>
/// Uses the same table-parameter pattern as the page base, so current and old variables share one
/// column list.
/// </summary>
public abstract class DocumentationPageVariableBaseMaps<T> : BaseMaps<T> where T : DocumentationPageVariableBase
{
    protected DocumentationPageVariableBaseMaps(string table)
    {
        Table(table);
        // Id is an ordinary column here, not the mapping's identifier, so NHibernate does not use
        // it to tell rows apart and duplicates are not rejected by the mapping.
        Map(x => x.Id);
        Map(x => x.Version);
        Map(x => x.Name);
        Map(x => x.VariableType).CustomType<DocumentationPageVariableType>();
        // The backticks make NHibernate quote these names in the dialect's style, because TOP and
        // LEFT are SQL keywords; unquoted, they could break the generated statements.
        Map(x => x.Top).Column("`Top`").Nullable();
        Map(x => x.Left).Column("`Left`").Nullable();
        Map(x => x.Width).Nullable();
        Map(x => x.Height).Nullable();
    }
}

public class DocumentationPageVariableMaps : DocumentationPageVariableBaseMaps<DocumentationPageVariable>
{
    public DocumentationPageVariableMaps() : base("DocumentationPageVariables")
    {
        // The cascade continues from the variable to its columns and conditions, so one page save
        // or delete reaches all three levels.
        HasMany(x => x.Columns).KeyColumn("VariableI3D").Cascade.AllDeleteOrphan();
        HasMany(x => x.Conditions).KeyColumn("VariableI3D").Cascade.AllDeleteOrphan();
    }
}

public class DocumentationPageVariableOldVersionMaps : DocumentationPageVariableBaseMaps<DocumentationPageVariableOldVersion>
{
    public DocumentationPageVariableOldVersionMaps() : base("DocumentationPageVariableOldVersions")
    {
        HasMany(x => x.Columns).KeyColumn("VariableI3D").Cascade.AllDeleteOrphan();
        HasMany(x => x.Conditions).KeyColumn("VariableI3D").Cascade.AllDeleteOrphan();
    }
}

/// <summary>
/// Columns and conditions map no VariableI3D property, so only the variable's list writes that key;
/// a column saved outside that list has no way to receive a variable here.
/// </summary>
public abstract class DocumentationPageVariableColumnBaseMaps<T> : BaseMaps<T> where T : DocumentationPageVariableColumnBase
{
    protected DocumentationPageVariableColumnBaseMaps(string table)
    {
        Table(table);
        Map(x => x.Version);
        Map(x => x.ColumnName);
        Map(x => x.DisplayName);
    }
}

public class DocumentationPageVariableColumnMaps : DocumentationPageVariableColumnBaseMaps<DocumentationPageVariableColumn>
{
    /// <summary>
    /// This class only chooses the table; every column comes from the base.
    /// </summary>
    public DocumentationPageVariableColumnMaps() : base("DocumentationPageVariableColumns")
    {
    }
}

public class DocumentationPageVariableColumnOldVersionMaps : DocumentationPageVariableColumnBaseMaps<DocumentationPageVariableColumnOldVersion>
{
    public DocumentationPageVariableColumnOldVersionMaps() : base("DocumentationPageVariableColumnOldVersions")
    {
    }
}

public abstract class DocumentationPageVariableConditionBaseMaps<T> : BaseMaps<T> where T : DocumentationPageVariableConditionBase
{
    protected DocumentationPageVariableConditionBaseMaps(string table)
    {
        Table(table);
        Map(x => x.ColumnName);
        Map(x => x.Version);
        Map(x => x.ConditionType).CustomType<DocumentationPageVariableConditionType>();
        Map(x => x.ConditionValue);
        // SortOrder may be NULL, and the Conditions lists set no ordering, so the order of loaded
        // conditions is not guaranteed to follow SortOrder.
        Map(x => x.SortOrder).Nullable();
    }
}

public class DocumentationPageVariableConditionMaps : DocumentationPageVariableConditionBaseMaps<DocumentationPageVariableCondition>
{
    /// <summary>
    /// As with the columns, this class only chooses the table for current conditions.
    /// </summary>
    public DocumentationPageVariableConditionMaps() : base("DocumentationPageVariableConditions")
    {
    }
}

public class DocumentationPageVariableConditionOldVersionMaps : DocumentationPageVariableConditionBaseMaps<DocumentationPageVariableConditionOldVersion>
{
    public DocumentationPageVariableConditionOldVersionMaps() : base("DocumentationPageVariableConditionOldVersions")
    {
    }
}
