/*
 * Saved invoice version: an Invoice subtype with no members of its own.
 */
using Bradefen.Data.Entities.Sales.CustomerAssets.Interfaces;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Invoices;

public class InvoiceVersion : Invoice, IVersionControlledAsset
{
}
