/*
 * Struct of address-loading criteria; a default instance has the kind and both dates null and both
 * flags false, and assignment copies it.
 */
using System;

namespace Bradefen.Interfaces.DataExchange.BookKeeping;

public struct BookKeepingLoadAddressFilter
{
    public BookKeepingAddressKind? AddressKind { get; set; }

    public bool IsExported { get; set; }

    public DateTime? DateFrom { get; set; }

    public DateTime? DateTo { get; set; }

    public bool OnlyWithInvoice { get; set; }
}
