/*
 * Export formats: seven image types, then Html, Pdf, Xls, XlsX and Rtf.
 */
namespace Bradefen.Statistics.Engine.Enums
{
    public enum ExportType
    {
        ImageJpeg,
        ImageBmp,
        ImagePng,
        ImageGif,
        ImageIcon,
        ImageTiff,
        ImageWmf,
        Html,
        Pdf,
        Xls,
        XlsX,
        Rtf
    }
}
