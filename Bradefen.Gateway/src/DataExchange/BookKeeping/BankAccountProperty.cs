namespace Bradefen.Gateway.DataExchange.BookKeeping
{
    /// <summary>
    /// The IBankAccount properties an export column can read; BookKeepingExportHelper.GetBankProperty
    /// looks the property up by the member's name.
    /// </summary>
    public enum BankAccountProperty
    {
        IsDefault,
        Caption,
        Bankname,
        Status,
        Street,
        City,
        PaymentType,
        BankCodeNumber,
        AccountNumber,
        CountryI3D,
        Iban,
        ObjectI3D,
        ObjectKind,
        BankConnectionNumber,
        Bic,
        AuthorizationDate,
        ValidFrom,
        ValidTo,
        LastUsed,
        DirectDebitType,
        AuthorizationNumber,
        Comment
    }
}
