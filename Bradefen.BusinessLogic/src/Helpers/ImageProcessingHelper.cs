#nullable enable
using System.Drawing;
using Bradefen.Core;
using NLog;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Bradefen.BusinessLogic.Helpers;

/// <summary>
/// Helper to redime images
/// </summary>
public class ImageProcessingHelper
{
    /// <summary>
    /// Verkleinert die Breite bzw. Höhe eines Bildes
    /// </summary>
    /// <param name="imageBytes">Bytearray des Bildes</param>
    /// <param name="maxWith">Maximale Breite für das neue Bild</param>
    /// <returns>Bytearray des neuen Bildes</returns>
    public byte[]? ReduceImageSize(byte[] imageBytes, int maxWith)
    {
        // A zero or negative maximum width falls back to 128 so the division below cannot be by
        // zero.
        if (maxWith <= 0)
        {
            maxWith = 128;
        }

        try
        {
            using Image image = GetImageFromBytes(imageBytes);
            // Integer division gives a whole-number shrink factor, at least 1 so smaller images
            // keep their size. Example: width 1000 with maximum 300 gives ratio 3 and width 333;
            // width 500 gives ratio 1 and stays 500 wide, above the maximum.
            int ratio = Math.Max(1, image.Width / maxWith);
            using Bitmap source = ResizeImage(image, image.Width / ratio, image.Height / ratio);
            return ImageToByte(source);
        }
        catch (Exception ex)
        {
            LogManager.GetCurrentClassLogger().Error("Error while shrinking image: " + ex.Message);
            return null;
        }
    }

    /// <summary>
    /// Sets the size of an image
    /// </summary>
    /// <param name="image">Image</param>
    /// <param name="width">Width</param>
    /// <param name="height">Height</param>
    /// <returns>Resized image object</returns>
    private Bitmap ResizeImage(Image image, int width, int height)
    {
        // System.Drawing drawing is supported only on Windows, so other platforms stop here with
        // the OS version message.
        Guard.Not(
            OperatingSystem.IsWindows() == false,
            $"Webservice method {nameof(ReduceImageSize)}() is only supported on windows based operating systems",
            "OS version"
        );

        var destinationRect = new Rectangle(0, 0, width, height);
        var destinationImage = new Bitmap(width, height);

        // Copies the source DPI so the output keeps the same physical size metadata.
        destinationImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

        using (var graphics = Graphics.FromImage(destinationImage))
        {
            graphics.CompositingMode = CompositingMode.SourceCopy;
            graphics.CompositingQuality = CompositingQuality.HighQuality;
            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

            using (ImageAttributes wrapMode = new())
            {
                // Mirroring beyond the edges stops the bicubic filter from blending a faint border
                // into the resized picture.
                wrapMode.SetWrapMode(WrapMode.TileFlipXY);
                graphics.DrawImage(image, destinationRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, wrapMode);
                return destinationImage;
            }
        }
    }

    /// <summary>
    /// Creates a bytearray of a image
    /// </summary>
    /// <param name="img">Image</param>
    /// <returns>Bytearray</returns>
    private byte[] ImageToByte(Image img)
    {
        using (MemoryStream ms = new())
        {
            // Output is always PNG, whatever format the input had.
            img.Save(ms, ImageFormat.Png);

            return ms.ToArray();
        }
    }

    /// <summary>
    /// Creates a image object from a bytearray
    /// </summary>
    /// <param name="byteArrayIn">Bytearray of a image</param>
    /// <returns>image object</returns>
    private Image GetImageFromBytes(byte[] byteArrayIn)
    {
        // The stream is disposed while the returned image still exists; GDI+ may need the stream
        // kept open for later access to that image.
        using (var stream = new MemoryStream(byteArrayIn))
        {
            return Image.FromStream(stream);
        }
    }
}
