/*
 * Swaps @@-delimited placeholder tokens in a template for text read from an object's properties.
 * Static catalog classes each fill a TpItem list once, in a static constructor. The
 * Esc...Variables classes build a working list by appending chosen catalog entries after the base
 * TodaysDate item. FillPropInfo clears all values and copies properties tagged with an EscName
 * attribute argument into the matching items; ReplaceVariables then substitutes each item's token
 * and aliases. Catalog items are added by reference, so a value written through one instance lands
 * on the shared static item and is seen by every list holding it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Bradefen.Data.Entities.Sales.Support.Escalation
{
    /// <summary>
    /// One placeholder. Title is the main token, and SubTitle holds optional alias tokens that get
    /// the same value. SubValue is the current replacement text, and Name is the key FillPropInfo
    /// matches case-insensitively against EscName. Number is used only by the derived classes'
    /// filters and is not unique within a catalog.
    /// </summary>
    public class TpItem
    {
        public string Name { get; set; }
        public string Title { get; set; }
        public int Number { get; set; }
        public List<string> SubTitle { get; set; }
        public string SubValue { get; set; }
        public bool IsObsolete { get; set; }
    }
    public static class CustomerVariables
    {
        /// <summary>
        /// The static constructor runs once, before first access, so this list is filled once. The
        /// same TpItem objects are then handed to every instance that adds them.
        /// </summary>
        public static List<TpItem> Variables { get; set; } = new List<TpItem>();
        static CustomerVariables()
        {
            // Each alias only matches itself: "@@KdNummer@@" is not a substring of
            // "@@KdNummer2@@", because the closing @@ follows the digit.
            Variables.Add(new TpItem { Number = 1, Name = "CustomerNumber", Title = "@@KundenNummer@@", SubTitle = new List<string>() { "@@KundenNr@@", "@@KdNummer@@", "@@KdNummer2@@", "@@KdNummer3@@" } });
            // Matching ignores case, so replacing the Title "@@KundenName@@" already consumes any
            // "@@Kundenname@@" in the text. That alias therefore never finds a match afterwards.
            Variables.Add(new TpItem { Number = 2, Name = "CustomerName", Title = "@@KundenName@@", SubTitle = new List<string>() { "@@KdName@@", "@@KdName2@@", "@@KdName3@@", "@@Kundenname@@" } });
            Variables.Add(new TpItem { Number = 3, Name = "CustomerMail", Title = "@@KundenEMail@@", SubTitle = new List<string>() { "@@KdEMail@@", "@@KdEMail2@@", "@@KdEMail3@@" } });
            Variables.Add(new TpItem { Number = 4, Name = "CustomerFon", Title = "@@KundenTelefon@@", SubTitle = new List<string>() { "@@KdTel@@", "@@KdTel2@@", "@@KdTel3@@" } });
        }
    }

    public static class EscalationCommonVariables
    {
        public static List<TpItem> Variables { get; set; } = new List<TpItem>();
        static EscalationCommonVariables()
        {
            Variables.Add(new TpItem { Number = 1, Name = "EscalationTitle", Title = "@@EskalationBezeichnung@@" });
            Variables.Add(new TpItem { Number = 2, Name = "EscalationCreatedOn", Title = "@@ErstelltAm@@" });
            Variables.Add(new TpItem { Number = 3, Name = "EscalationStage", Title = "@@EskalationStufe@@" });
            Variables.Add(new TpItem { Number = 4, Name = "HoursSinceLastEsc", Title = "@@StundeSeitLetzterEskalation@@" });
            Variables.Add(new TpItem { Number = 5, Name = "HoursSinceTermin", Title = "@@StundeSeitTermin@@" });
        }
    }
    public static class EscalationAssetVariables
    {
        public static List<TpItem> Variables { get; set; } = new List<TpItem>();
        static EscalationAssetVariables()
        {
            Variables.Add(new TpItem { Number = 1, Name = "PriceNetto", Title = "@@BetragNetto@@" });
            // There is no Number 2 in this list. EscSupplierOrderVariables selects Number == 6,
            // which matches AssetNumber alone.
            Variables.Add(new TpItem { Number = 3, Name = "AssetAddressStreet", Title = "@@Strasse@@" });
            Variables.Add(new TpItem { Number = 4, Name = "AssetAddressZip", Title = "@@PLZ@@" });
            Variables.Add(new TpItem { Number = 5, Name = "AssetAddressCity", Title = "@@Ort@@" });
            Variables.Add(new TpItem { Number = 6, Name = "AssetNumber", Title = "@@Nummer@@" });
            Variables.Add(new TpItem { Number = 7, Name = "AssetReceiver", Title = "@@Empfaenger@@" });
            Variables.Add(new TpItem { Number = 8, Name = "AssetAdviser2", Title = "@@KundenADM@@" });
            Variables.Add(new TpItem { Number = 9, Name = "AssetAdviser1", Title = "@@KundenIDM@@" });
        }
    }


    public static class TDLVariables
    {
        public static List<TpItem> Variables { get; set; } = new List<TpItem>();
        static TDLVariables()
        {
            Variables.Add(new TpItem { Number = 1, Name = "TDLComment", Title = "@@Kommentar@@" });
            Variables.Add(new TpItem { Number = 2, Name = "TDLDescription", Title = "@@Beschreibung@@" });
            Variables.Add(new TpItem { Number = 3, Name = "TDLCreatedBy", Title = "@@ErstelltVon@@" });
            Variables.Add(new TpItem { Number = 4, Name = "TDLEditor", Title = "@@Bearbeiter@@" });
        }
    }

    public static class EscalationDistributorVariables
    {
        public static List<TpItem> Variables { get; set; } = new List<TpItem>();
        static EscalationDistributorVariables()
        {
            Variables.Add(new TpItem { Number = 1, Name = "DistributorNumber", Title = "@@LieferantNummer@@" });
            Variables.Add(new TpItem { Number = 2, Name = "DistributorName", Title = "@@LieferantName@@" });
            Variables.Add(new TpItem { Number = 3, Name = "DistributorMail", Title = "@@LieferantEMail@@" });
            Variables.Add(new TpItem { Number = 4, Name = "DistributorFon", Title = "@@LieferantTelefon@@" });
            // Shares Number 4 with DistributorFon; EscSupplierOrderVariables takes the whole list,
            // so both are included.
            Variables.Add(new TpItem { Number = 4, Name = "EDISendDate", Title = "@@EDISendDate@@" });
        }
    }
    public static class EscalationDeliveryVariables
    {
        public static List<TpItem> Variables { get; set; } = new List<TpItem>();
        static EscalationDeliveryVariables()
        {
            Variables.Add(new TpItem { Number = 1, Name = "DeliveryDate", Title = "@@LieferscheinDatum@@" });
        }
    }
    public static class EscalationTicketVariables
    {
        public static List<TpItem> Variables { get; set; } = new List<TpItem>();
        static EscalationTicketVariables()
        {
            Variables.Add(new TpItem { Number = 1, Name = "TicketPriority", Title = "@@PrioritaetBezeichnung@@" });
            Variables.Add(new TpItem { Number = 2, Name = "TicketProblem", Title = "@@ProblemBeschreibung@@" });
            Variables.Add(new TpItem { Number = 3, Name = "TicketStatus", Title = "@@Status@@" });
            Variables.Add(new TpItem { Number = 4, Name = "TicketDescription", Title = "@@KurzBeschreibung@@" });
        }
    }

    public static class EscalationContractVariables
    {
        public static List<TpItem> Variables { get; set; } = new List<TpItem>();
        static EscalationContractVariables()
        {
            Variables.Add(new TpItem { Number = 1, Name = "ContractKind", Title = "@@VertragsArt@@" });
            Variables.Add(new TpItem { Number = 2, Name = "ContractName", Title = "@@VertragsName@@" });
            Variables.Add(new TpItem { Number = 3, Name = "ContractEnd", Title = "@@Vertragsende@@" });
        }
    }

    public static class EscalationLicenceRememberVariables
    {
        public static List<TpItem> Variables { get; set; } = new List<TpItem>();
        static EscalationLicenceRememberVariables()
        {
            Variables.Add(new TpItem { Number = 1, Name = "ProductName", Title = "@@ProduktName@@" });
            Variables.Add(new TpItem { Number = 2, Name = "LicenceCount", Title = "@@AnzahlLizenzen@@" });
        }
    }

    public static class EscalationArticleVariables
    {
        public static List<TpItem> Variables { get; set; } = new List<TpItem>();
        static EscalationArticleVariables()
        {
            Variables.Add(new TpItem { Number = 1, Name = "ArticleCode", Title = "@@ArtikelKode@@" });
            Variables.Add(new TpItem { Number = 2, Name = "ArticleDescripton", Title = "@@ArtikelBeschreibung@@" });
            Variables.Add(new TpItem { Number = 3, Name = "ShortArticleDescripton", Title = "@@ArtikelKurzbegriff@@" });
            Variables.Add(new TpItem { Number = 4, Name = "Barcode", Title = "@@SerienNummer@@" });
            Variables.Add(new TpItem { Number = 5, Name = "ArticleInfo", Title = "@@ArtikelInfo@@" });
            // Shares Number 5 with ArticleInfo, so the Number > 4 filter in
            // EscCustomerAssetVariables picks both info items and none of items 1 to 4.
            Variables.Add(new TpItem { Number = 5, Name = "ArticleInfoSmal", Title = "@@ArtikelInfoKurz@@" });
        }
    }

    public static class EscalationVideoPortalVariables
    {
        public static List<TpItem> Variables { get; set; } = new List<TpItem>();
        static EscalationVideoPortalVariables()
        {
            Variables.Add(new TpItem { Number = 1, Name = "VideoDirectory", Title = "@@VideoVerzeichnis@@" });
            Variables.Add(new TpItem { Number = 2, Name = "WatchUntilDate", Title = "@@AnschauenBis@@" });
            Variables.Add(new TpItem { Number = 3, Name = "Employee", Title = "@@Mitarbeiter@@" });
            Variables.Add(new TpItem { Number = 4, Name = "AssignedAt", Title = "@@ZugewiesenAm@@" });
        }
    }

    /// <summary>
    /// Working list of placeholders plus the fill and replace logic. The constructor seeds
    /// TodaysDate, and derived constructors run after it, so that item always comes first and
    /// catalog entries follow in the order added.
    /// </summary>
    public class EscalationvariablesBasic
    {
        public List<TpItem> Variables { get; set; }

        /// <summary>
        /// Resets every SubValue to empty. Because items may be shared static objects, this also
        /// clears them for any other list holding them.
        /// </summary>
        public void ClearVariables()
        {
            foreach (TpItem item in Variables)
                item.SubValue = string.Empty;
        }

        /// <summary>
        /// The token is used as a regex pattern and the value as a replacement pattern. "@" is not
        /// a regex metacharacter, so the tokens match literally, but "$" sequences in the value are
        /// read as substitutions by Regex.Replace.
        /// </summary>
        private string ReplaceReg(string variable, string source, string value)
        {
            Regex regex = new Regex(variable, RegexOptions.IgnoreCase);

            return regex.Replace(source, value);
        }

        /// <summary>
        /// Walks items in list order, replacing the Title and then each alias in the running
        /// string. Later items see earlier results, so a value that itself contains a later token
        /// gets replaced again. FillPropInfo and ClearVariables both leave every SubValue at least
        /// empty before this runs. The IndexOf test skips building a regex when the token is
        /// absent.
        /// </summary>
        public string ReplaceVariables(string source)
        {
            foreach (TpItem variable in Variables)
            {
                if (source.IndexOf(variable.Title, StringComparison.CurrentCultureIgnoreCase) > -1)
                    source = ReplaceReg(variable.Title, source, variable.SubValue);

                if (variable.SubTitle != null)
                    foreach (string item in variable.SubTitle)
                    {
                        if (source.IndexOf(item, StringComparison.CurrentCultureIgnoreCase) > -1)
                            source = ReplaceReg(item, source, variable.SubValue);
                    }
            }

            return source;
        }

        /// <summary>
        /// TodaysDate is filled only when the object passed to FillPropInfo has a property tagged
        /// with EscName TodaysDate; otherwise it stays empty after clearing.
        /// </summary>
        public EscalationvariablesBasic()
        {
            Variables = new List<TpItem>();
            Variables.Add(new TpItem { Number = -1, Name = "TodaysDate", Title = "@@HeutigesDatum@@" });
        }

        /// <summary>
        /// Fills values from assetItem's public instance properties; a null argument fails at
        /// GetType. A property counts only if one of its attributes has a named argument EscName,
        /// whose value selects the item by Name, ignoring case. Properties of types other than
        /// decimal, int, string or DateTime, or their nullable forms, leave the item empty. If two
        /// properties map to the same item, the one processed last wins.
        /// </summary>
        public void FillPropInfo(object assetItem)
        {
            ClearVariables();

            Type typ = assetItem.GetType();

            string variableName = string.Empty;

            PropertyInfo[] properties = typ.GetProperties();
            foreach (PropertyInfo prop in properties)
            {
                variableName = string.Empty;

                // Attributes are scanned in order and variableName keeps the last EscName found.
                // The loop stops once that name matches an item, so an unmatched name on one
                // attribute can be replaced by a later attribute's name.
                foreach (CustomAttributeData attribute in prop.CustomAttributes)
                {
                    foreach (CustomAttributeNamedArgument namedArgument in attribute.NamedArguments)
                    {
                        if (namedArgument.MemberName == "EscName")
                        {
                            CustomAttributeTypedArgument typedArgument = namedArgument.TypedValue;
                            variableName = typedArgument.Value.ToString();
                            break;
                        }
                    }

                    if (variableName != string.Empty)
                    {
                        if (Variables.Any(f => f.Name.ToLower() == variableName.ToLower()))
                            break;
                    }
                }

                if (variableName != string.Empty)
                {
                    TpItem item = Variables.Where(f => f.Name.ToLower() == variableName.ToLower()).FirstOrDefault();
                    if (item != null)
                    {
                        // Nullable.GetUnderlyingType returns null for non-nullable types, so this
                        // test covers both decimal and decimal?.
                        if (prop.PropertyType == typeof(decimal) || (Nullable.GetUnderlyingType(prop.PropertyType) == typeof(decimal)))
                        {
                            decimal? value = (decimal?)prop.GetValue(assetItem);

                            // Format "f" gives two decimals in the current culture, e.g. 12.5
                            // becomes "12.50" (or "12,50"). A null value sets SubValue to an
                            // empty string.
                            item.SubValue = value.HasValue ? value.Value.ToString("f") : string.Empty;
                        }

                        // Plain ToString uses the current culture without grouping; for example,
                        // 1500 gives "1500".
                        if (prop.PropertyType == typeof(int) || (Nullable.GetUnderlyingType(prop.PropertyType) == typeof(int)))
                        {
                            int? value = (int?)prop.GetValue(assetItem);
                            if (value.HasValue)
                                item.SubValue = value.Value.ToString();
                            else
                                item.SubValue = string.Empty;
                        }

                        if (prop.PropertyType == typeof(string))
                        {
                            if (prop.GetValue(assetItem) != null)
                                item.SubValue = prop.GetValue(assetItem).ToString();
                            else
                                item.SubValue = string.Empty;
                        }

                        // A date in year 2000 or earlier, including default(DateTime) in year 1,
                        // gives an empty value. Later dates use day.month.year with 24-hour time,
                        // and the colon is written as the culture's time separator.
                        if (prop.PropertyType == typeof(DateTime) || (Nullable.GetUnderlyingType(prop.PropertyType) == typeof(DateTime)))
                        {
                            DateTime? value = (DateTime?)prop.GetValue(assetItem);
                            if (value.HasValue && value.Value.Year > 2000)
                                item.SubValue = value.Value.ToString("dd.MM.yyyy HH:mm");
                            else
                                item.SubValue = string.Empty;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Resulting order: TodaysDate, then the customer items with Number below 5 (all four), then
    /// common, TDL and asset items, and finally the two article info items with Number above 4.
    /// </summary>
    public class EscCustomerAssetVariables : EscalationvariablesBasic
    {
        public EscCustomerAssetVariables()
        {
            Variables.AddRange(CustomerVariables.Variables.Where(f => f.Number < 5));
            Variables.AddRange(EscalationCommonVariables.Variables);
            Variables.AddRange(TDLVariables.Variables);
            Variables.AddRange(EscalationAssetVariables.Variables);
            Variables.AddRange(EscalationArticleVariables.Variables.Where(f => f.Number > 4));
        }
    }

    /// <summary>
    /// Base constructors run first, so contract items come after the full customer-asset list;
    /// EscDeliveryVariables below appends its one item the same way.
    /// </summary>
    public class EscContractVariables : EscCustomerAssetVariables
    {
        public EscContractVariables()
        {
            Variables.AddRange(EscalationContractVariables.Variables);
        }
    }

    public class EscDeliveryVariables : EscCustomerAssetVariables
    {
        public EscDeliveryVariables()
        {
            Variables.AddRange(EscalationDeliveryVariables.Variables);
        }
    }

    /// <summary>
    /// Starts from the base list only, so it has no customer items. From the asset catalog it takes
    /// only AssetNumber, and it adds all five distributor items.
    /// </summary>
    public class EscSupplierOrderVariables : EscalationvariablesBasic
    {
        public EscSupplierOrderVariables()
        {
            Variables.AddRange(EscalationCommonVariables.Variables);
            Variables.AddRange(TDLVariables.Variables);
            Variables.AddRange(EscalationAssetVariables.Variables.Where(f => f.Number == 6));
            Variables.AddRange(EscalationDistributorVariables.Variables);
        }
    }
}
