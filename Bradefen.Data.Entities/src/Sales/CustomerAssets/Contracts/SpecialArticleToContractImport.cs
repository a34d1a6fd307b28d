/*
 * Stores one named import profile for special articles to contracts. It holds parsing settings,
 * flags that choose which prices and texts are taken, the target contract kind, a fixed interface
 * choice and its custom gateway definitions.
 */
using Bradefen.Data.Entities.Gateway;
using Bradefen.Interfaces.DataExchange.Import.SpecialArticleToContract;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts;

public class SpecialArticleToContractImport : BaseEntity
{
    public virtual int ImportKind { get; set; }
    public virtual bool IsDefault { get; set; }
    public virtual string Name { get; set; }
    /// <summary>
    /// Separator and DecimalSeparator are nullable ints rather than characters.
    /// </summary>
    public virtual int? Separator { get; set; }
    public virtual int? DecimalSeparator { get; set; }
    public virtual bool IgnoreImportRetailPrices { get; set; }
    public virtual bool NoStockChange { get; set; }
    public virtual string ArticleDescriptionTemplate { get; set; }
    public virtual int ColumnNameIndex { get; set; }
    public virtual int DataStartIndex { get; set; }
    public virtual bool IgnoreImportPurchasePrices { get; set; }
    public virtual int ContractKindI3D { get; set; }
    public virtual bool OnlyArticlesWithSpecialPrices { get; set; }
    public virtual SpecialArticleToContractImportFixedInterface FixedInterface { get; set; }
    public virtual bool UseArticleDescriptionForPositionText { get; set; }
    public virtual bool UseSpecialPriceForArticleIfAvailable { get; set; }

    /// <summary>
    /// CustomGatewayDefinitions stays null until assigned.
    /// </summary>
    public virtual IList<CustomGatewayDefinition> CustomGatewayDefinitions { get; set; }
}
