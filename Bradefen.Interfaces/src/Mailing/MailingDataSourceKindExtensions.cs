namespace Bradefen.Interfaces.Mailing
{
    public static class MailingDataSourceKindExtensions
    {
        public static bool IsOldFormat(this MailingDataSourceKind kind)
        {
            // Kind zero counts as old format here and also as an Excel mailing below.
            return (int) kind == 0 || kind == MailingDataSourceKind.AccountSearch;
        }

        public static bool IsExcelMailing(this MailingDataSourceKind kind)
        {
            return (int) kind == 0 || kind == MailingDataSourceKind.ExcelV2;
        }
    }
}
