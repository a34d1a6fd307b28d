/*
 * Concrete order head; all state comes from OrderBase.
 */
using System;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Orders;

[Serializable]
public class Order : OrderBase
{
}
