#nullable enable
namespace Bradefen.BusinessLogic.Helpers;

/// <summary>
/// Static class to return correct file extension for a image as byte
/// </summary>
public static class ImageExtensionTypeHelper
{
    /// <summary>
    /// Each list holds the leading signature bytes of one format; a file matches when its first
    /// bytes equal every byte of the list in order.
    /// </summary>
    public static readonly List<byte> JPG = [0xFF, 0xD8];
    public static readonly List<byte> BMP = [0x42, 0x4D];
    public static readonly List<byte> GIF = [0x47, 0x49, 0x46];
    public static readonly List<byte> PNG = [0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A];
    public static readonly List<byte> INTEL_TIFF = [0x49, 0x49, 0x2A, 0x00];
    public static readonly List<byte> MOTOROLA_TIFF = [0x4D, 0x4D, 0x00, 0x2A];
    /// <summary>
    /// Checked in list order and the first match wins, so no signature here may be a prefix of an
    /// earlier one. Both TIFF byte orders map to the same extension.
    /// </summary>
    public static readonly List<(List<byte> imageFormatByte, string extension)> IMAGE_FORMATS =
    [
        (JPG, "jpg"),
        (BMP, "bmp"),
        (GIF, "gif"),
        (PNG, "png"),
        (INTEL_TIFF, "tif"),
        (MOTOROLA_TIFF, "tif")
    ];

    /// <summary>
    /// Get the correct file extension for a image as byte
    /// </summary>
    /// <param name="imageArray">Image bytes</param>
    /// <returns>File extension -OR- <see langword="null"/> if <paramref name="imageArray"/> is not recognized a valid image</returns>
    public static string? TryGetExtension(byte[] imageArray)
    {
        foreach ((List<byte> imageFormatBytes, string extension) in IMAGE_FORMATS)
        {
            if (IsImage(imageArray, imageFormatBytes))
            {
                return extension;
            }
        }

        return null;
    }

    private static bool IsImage(this byte[] array, List<byte> comparer)
    {
        int counter = 0;
        foreach (byte _byte in comparer)
        {
            // An array shorter than the signature fails here instead of reading past its end, so
            // an empty array never matches.
            if (counter > array.Length - 1 || array[counter] != _byte)
            {
                return false;
            }

            counter++;
        }

        return true;
    }
}
