/*
 * Lazily creates a single shared BookKeepingImportHelper on first access to Instance; the private
 * constructor makes that property the only way to obtain it.
 */
using System;

namespace Bradefen.Gateway.DataExchange.BookKeeping
{
    public class BookKeepingImportHelper
    {
        public static BookKeepingImportHelper Instance
        {
            get
            {
                return LazyInstance.Value;
            }
        }

        private static readonly Lazy<BookKeepingImportHelper> LazyInstance = new Lazy<BookKeepingImportHelper>(() =>
        {
            return new BookKeepingImportHelper();
        });

        private BookKeepingImportHelper()
        {
        }
    }
}
