using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace TaldaLia.misc.ConnectionManager.SQLServerCheckTool.Enums;

/// <summary>
/// Shows a drive's space status: without a parameter as the status image (the same
/// CheckingImages beside the view that the other checks name), with Foreground as its colour, with
/// FontSize as its text size.
/// </summary>
public class HardDiscDriveSpaceEnumConverter : IValueConverter
{
    public const string Foreground = nameof(Foreground);

    public const string FontSize = nameof(FontSize);

    public object Convert(object value, Type targetType, object? parameter, CultureInfo culture)
    {
        var space = value is HardDiscDriveSpaceEnum s ? s : HardDiscDriveSpaceEnum.Error;
        switch (parameter as string)
        {
            case Foreground:
                return space switch
                {
                    HardDiscDriveSpaceEnum.Good => Brushes.Green,
                    HardDiscDriveSpaceEnum.Warning => Brushes.DarkOrange,
                    _ => Brushes.Red,
                };
            case FontSize:
                return space == HardDiscDriveSpaceEnum.Good ? 12d : 14d;
            default:
                var image = space switch
                {
                    HardDiscDriveSpaceEnum.Good => "ok",
                    HardDiscDriveSpaceEnum.Warning => "warning",
                    _ => "failed",
                };
                // Loaded when shown, so a missing image leaves the place empty instead of failing.
                var bitmap = new BitmapImage();
                bitmap.BeginInit();
                bitmap.CreateOptions = BitmapCreateOptions.DelayCreation;
                bitmap.UriSource = new Uri($"pack://application:,,,/src/SQLServerCheckTool/CheckingImages/{image}.png");
                bitmap.EndInit();
                return bitmap;
        }
    }

    public object ConvertBack(object value, Type targetType, object? parameter, CultureInfo culture)
    {
        // Display only.
        throw new NotSupportedException();
    }
}
