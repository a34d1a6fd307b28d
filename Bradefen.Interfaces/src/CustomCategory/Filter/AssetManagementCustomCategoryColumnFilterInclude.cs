/*
 * Filter option that takes either all columns or only the columns that are compatible with script
 * parameters.
 */
namespace Bradefen.Interfaces.CustomCategory.Filter;

public enum AssetManagementCustomCategoryColumnFilterInclude
{
    All,
    ScriptParameterCompatible
}
