/*
 * Holds the criteria for an article search. These are a free code field, article and manufacturer
 * codes with direct-search switches, text, EAN, serial number, a barcode-scan mode, and EOL and
 * stock flags. The constructor calls Clear, so a new filter starts from the values Clear sets.
 */
using Bradefen.Core.Extensions;
using System;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.ArticleSearch
{
	[Serializable]
    public class ArticleSearchFilter : PersistedEntity
    {
        /// <summary>
        /// ScanBarcode is compared against these two values. The 0 that Clear sets matches neither
        /// of them.
        /// </summary>
        public const int SCANBARCODE_TRUE = 1;

        public const int SCANBARCODE_FALSE = 2;

        public ArticleSearchFilter()
        {
            this.Clear();
        }

        public virtual string CommonCodeSearchField
        {
            get;
            set;
        }

        public virtual string ArticleCode
        {
            get;
            set;
        }

        public virtual bool DirectSearchArticleCode
        {
            get;
            set;
        }

        public virtual string ManufacturerCode
        {
            get;
            set;
        }

        public virtual bool DirectSearchManufacturerCode
        {
            get;
            set;
        }

        public virtual string Text
        {
            get;
            set;
        }

        public virtual string EANCode
        {
            get;
            set;
        }

        public virtual string SerialNumber
        {
            get;
            set;
        }

        public virtual int ScanBarcode
        {
            get;
            set;
        }

        public virtual bool WithEOL
        {
            get;
            set;
        }

        public virtual bool ChangeStock
        {
            get;
            set;
        }

        /// <summary>
        /// Resets the text criteria to empty strings, not null, so they can be tested for emptiness
        /// without a null check. WithEOL, ChangeStock and DirectSearchManufacturerCode go back to
        /// false, and ScanBarcode goes back to 0.
        /// </summary>
        public void Clear()
        {
            this.CommonCodeSearchField = "";
            this.ArticleCode = "";
            this.ManufacturerCode = "";
            this.DirectSearchManufacturerCode = false;
            this.Text = "";
            this.EANCode = "";
            this.SerialNumber = "";
            this.WithEOL = false;
            this.ChangeStock = false;
            this.ScanBarcode = 0;
        }
    }
}
