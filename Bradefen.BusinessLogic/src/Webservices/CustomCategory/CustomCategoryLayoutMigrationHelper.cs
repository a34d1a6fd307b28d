using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Bradefen.BusinessLogic.WebServices.CustomCategory
{
    /// <summary>
    /// Handles migration of buggy custom_category_layout values whose
    /// DynamicField references carry an extra leading "1" before the column ID.
    /// </summary>
    internal static class CustomCategoryLayoutMigrationHelper
    {
        /// <summary>
        /// Pattern to match any DynamicField_XXX reference in the layout XML.
        /// </summary>
        private static readonly Regex DynamicFieldPattern = new(@"DynamicField_(\d+)", RegexOptions.Compiled);

        /// <summary>
        /// Pattern to detect the buggy format specifically: "1" + column ID.
        /// </summary>
        private static readonly Regex BuggyPrefixPattern = new(@"DynamicField_1(\d+)", RegexOptions.Compiled);

        /// <summary>
        /// Determines whether the layout uses the buggy "1"-prefixed DynamicField format.
        /// </summary>
        /// <returns>True if all DynamicField IDs carry the prefix and at least one label matches the column name</returns>
        public static bool NeedsMigration(
            string layoutXml,
            Dictionary<int, string> columnIdToName)
        {
            if (string.IsNullOrWhiteSpace(layoutXml) || columnIdToName == null || columnIdToName.Count == 0)
                return false;

            XDocument doc;
            try
            {
                doc = XDocument.Parse(layoutXml);
            }
            catch
            {
                // XML that cannot be parsed is reported as not needing migration, never as an
                // error.
                return false;
            }

            // Matches on local name, so namespaced LayoutItem elements count too. The pattern is
            // unanchored, so a Name that merely contains "DynamicField_<digits>" is included.
            var layoutItems = doc.Descendants()
                                 .Where(e => e.Name.LocalName == "LayoutItem")
                                 .Select(e => new
                                 {
                                     Element = e,
                                     Name = (string)e.Attribute("Name"),
                                     Label = (string)e.Attribute("Label"),
                                     Match = e.Attribute("Name") != null
                                         ? DynamicFieldPattern.Match((string)e.Attribute("Name"))
                                         : null
                                 })
                                 .Where(x => x.Match != null && x.Match.Success)
                                 .ToList();

            if (layoutItems.Count == 0)
                return false;

            // Check if ALL IDs have at least two digits and start with "1",
            // indicating the old buggy prefix format
            var allIdStrings = layoutItems.Select(x => x.Match.Groups[1].Value).ToList();
            // A single item without the prefix marks the whole layout as current. The length check
            // keeps the stripped ID from being empty.
            bool allLookLikeOldFormat = allIdStrings.All(id => id.Length >= 2 && id.StartsWith("1"));

            if (!allLookLikeOldFormat)
                return false; // Not old format - don't migrate

            // Strong proof of migration: At least one item has ID AND Label that match the database
            bool hasExactLabelMatch = false;
            foreach (var item in layoutItems)
            {
                string originalIdStr = item.Match.Groups[1].Value;
                // Drops only the first digit. For example, "142" becomes "42" and "10" becomes
                // "0".
                string actualIdStr = originalIdStr.Substring(1);
                // Digit strings too long for int fail to parse, and that item is skipped rather
                // than throwing.
                if (int.TryParse(actualIdStr, out int actualId))
                {
                    if (columnIdToName.TryGetValue(actualId, out string dbLabel))
                    {
                        // An empty or missing label never counts as proof, even when the stored
                        // name is empty.
                        if (!string.IsNullOrEmpty(item.Label) && item.Label == dbLabel)
                        {
                            hasExactLabelMatch = true;
                            break;
                        }
                    }
                }
            }

            if (!hasExactLabelMatch)
                return false; // Name format looks old, but label doesn't match database!

            return true;
        }

        /// <summary>
        /// Replaces on the raw text, so every "DynamicField_1" followed by a digit is rewritten, in
        /// any attribute or text, not only in LayoutItem names. For example, "DynamicField_142"
        /// becomes "DynamicField_42". A bare "DynamicField_1" has no digit after the "1", so it
        /// stays unchanged. This method does not call NeedsMigration itself.
        /// </summary>
        public static string MigrateLayout(string layoutXml)
        {
            if (string.IsNullOrWhiteSpace(layoutXml))
                return layoutXml;

            // Strip the leading "1" prefix wherever it appears:
            // "DynamicField_1(\d+)" -> "DynamicField_$1"
            string result = BuggyPrefixPattern.Replace(layoutXml, "DynamicField_$1");

            return result;
        }
    }
}
