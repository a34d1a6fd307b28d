/*
 * Turns a node's kind and count, bound as two values, into the label shown beside it in the tree.
 * The count must arrive as a boxed long, so a null ItemCount on view, procedure and function
 * leaves yields an empty label.
 */
using System.Globalization;
using System.Windows.Data;

namespace TaldaLia.misc.ConnectionManager.DeleteBradefenData;

public class DeleteItemCountDisplayConverter : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object? parameter, CultureInfo culture)
    {
        if (values.Length < 2 || values[0] is not DeleteItemType type || values[1] is not long count)
        {
            return string.Empty;
        }

        // Interpolation formats with the thread's current culture, e.g. 1234567 under a German
        // culture gives "1.234.567 Zeilen"; unknown kinds show the bare number.
        return type switch
        {
            DeleteItemType.Table => $"{count:N0} Zeilen",
            DeleteItemType.TableGroup => $"{count:N0} Tabellen",
            DeleteItemType.View => string.Empty,
            DeleteItemType.ViewGroup => $"{count:N0} Views",
            DeleteItemType.StoredProcedure => string.Empty,
            DeleteItemType.StoredProcedureGroup => $"{count:N0} Stored Procedures",
            DeleteItemType.Function => string.Empty,
            DeleteItemType.FunctionGroup => $"{count:N0} Funktionen",
            DeleteItemType.Directory => $"{count:N0} Dokumente",
            DeleteItemType.DirectoryGroup => $"{count:N0} Ordner",
            _ => count.ToString("N0"),
        };
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object? parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
