/*
 * Light article view with id, codes, texts, end-of-life flag, stock and barcode scan settings and
 * a purchase price.
 */
using Bradefen.Interfaces.UI.UserFormProfiling;

namespace Bradefen.Interfaces.Warehousing
{
    public interface IArticleLight
    {
        int I3D { get; set; }

        string State { get; set; }

        string ArticleCode { get; set; }

        string ManufacturerCode { get; set; }

        string EANCode { get; set; }

        string ShortDescription { get; set; }

        string Description { get; set; }

        bool EOL { get; set; }

        string ChangeStock { get; set; }

        bool ScanBarcode { get; set; }

        /// <summary>
        /// Double here, while the compact article and volume prices use decimal, so values passed
        /// between them need converting.
        /// </summary>
        double PurchasePrice { get; set; }
    }
}
