/*
 * Columns a receipt export can write, split into receipt-level fields and item-level amounts,
 * accounts and tax data; None is 0.
 */
namespace Bradefen.Interfaces.DataExchange.BookKeeping.Settings.Export
{
    public enum ExportBradefenReceiptColumnKind
    {
        None = 0,
        
        //Receipt
        Type = 1,
        /// <summary>
        /// Members 1 to 52 each share a name with an IBookKeepingReceipt property.
        /// </summary>
        Number = 2,
        Caption = 3,
        VariableTextField1 = 4,
        ExternalReceiptNumber = 5,
        ExternalReceiptDate = 6,
        DueDate = 7,
        Date = 8,
        Version = 9,
        AddressBookKeepingNumber = 10,
        TaxNumber = 11,
        PaymentTypeNumber = 12,
        PaymentConditionsText = 13,
        AddressNumber = 14,
        DuePlusDays = 15,
        Country = 16,
        Skonto1OffDay = 17,
        Skonto1Percent = 18,
        Skonto2OffDay = 19,
        Skonto2Percent = 20,
        AddressName = 21,
        AddressStreet = 22,
        AddressPostOfficeBox = 23,
        AddressZip = 24,
        AddressCity = 25,
        ContactPhone = 26,
        ContactTelefax = 27,
        ContactEMail = 28,
        CustomerWebSite = 29,
        CollectiveAccount = 30,
        State = 31,
        IsTransferred = 32,
        NetPriceComplete = 33,
        NetPriceFCComplete = 34,
        TaxPriceComplete = 35,
        TaxPriceFCComplete = 36,
        ExclusiveOfVAT = 37,
        CurrencyISOCode = 38,
        IsCashAsset = 39,
        CurrencyString = 40,
        CurrencyFactor = 41,
        ESRCode = 42,
        DeliveryConditionText = 43,
        IsExportedToEdi = 44,
        CountryShortCode = 45,
        TrackingNumber = 46,
        ExternalPurchaseOrderNumber = 47,
        SepaAuthorizationNumber = 48,
        SepaDirectDebitType = 49,
        IsSepaActive = 50,
        SepaKind = 51,
        DeliveryDate = 52,
        /// <summary>
        /// BookingPeriod is 66 yet listed with the receipt fields, so numeric order and grouping
        /// differ: receipt columns are 1 to 52 and 66, item columns 53 to 65 and 67.
        /// </summary>
        BookingPeriod = 66,

        //ReceiptItem
        Account = 53,
        /// <summary>
        /// Of the item columns only TaxRate and CostUnitNumber share a name with an
        /// IBookKeepingReceiptItem property.
        /// </summary>
        Amount = 54,
        TaxAmount = 55,
        AmountFC = 56,
        TaxAmountFC = 57,
        TaxRate = 58,
        BookingText = 59,
        CostCentre = 60,
        CostCentreKind = 61,
        TaxId = 62,
        NetAmount = 63,
        NetAmountFC = 64,
        AmountSign = 65,
        /// <summary>
        /// CostUnitNumber, 67, is the highest value, so a new column needs 68 or above to avoid a
        /// clash.
        /// </summary>
        CostUnitNumber = 67
    }
}
