/*
 * Concrete invoice head; all state comes from InvoiceBase, plus IVersionControlledAsset.
 */
using System;
using Bradefen.Data.Entities.Sales.CustomerAssets.Interfaces;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Invoices;

[Serializable]
public class Invoice : InvoiceBase, IVersionControlledAsset
{
}
