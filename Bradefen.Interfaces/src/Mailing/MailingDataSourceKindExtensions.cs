namespace Bradefen.Interfaces.Mailing
{
    public static class MailingDataSourceKindExtensions
    {
        public static bool IsOldFormat(this MailingDataSourceKind kind)
        {
            // Excel (kind zero) counts as old format here and also as an Excel mailing below.
            return kind == MailingDataSourceKind.Excel || kind == MailingDataSourceKind.AccountSearch;
        }

        public static bool IsExcelMailing(this MailingDataSourceKind kind)
        {
            return kind == MailingDataSourceKind.Excel || kind == MailingDataSourceKind.ExcelV2;
        }
    }
}
