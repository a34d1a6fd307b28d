/*
 * Pairs an imported file's name with its raw bytes.
 */
namespace Bradefen.Interfaces.EDI.OrderImport
{
    public interface IImportSource
    {
        string FileName { get; set; }
        byte[] FileData { get; set; }
    }
}
