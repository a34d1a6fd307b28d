/*
 * Kinds of deletable item, each paired with a Group value for a collection of that kind.
 */
namespace TaldaLia.misc.ConnectionManager.DeleteBradefenData;

public enum DeleteItemType
{
    Table,
    TableGroup,
    View,
    ViewGroup,
    StoredProcedure,
    StoredProcedureGroup,
    Function,
    FunctionGroup,
    Directory,
    DirectoryGroup,
}
