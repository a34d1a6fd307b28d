/*
 * ViewInventory is a stock row: article, storage, amount and their barcodes. ViewBarcode extends
 * BarCodeLight, keeps the wrapped barcode in Barcode, and adds where and in which state the
 * barcode was before, with display text for both.
 */
using System.Collections.Generic;
using Bradefen.Data.Entities.Warehousing;

namespace Bradefen.Data.Entities.Storage
{
    public class ViewInventory : PersistedEntity
    {
        public int ArticleI3D
        {
            get;
            set;
        }
        public string ArticleCode
        {
            get;
            set;
        }
        public int StorageI3D
        {
            get;
            set;
        }
        public string StorageName
        {
            get;
            set;
        }
        public double Amount
        {
            get;
            set;
        }
        /// <summary>
        /// Not created here, so it is null until assigned.
        /// </summary>
        public List<BarCodeLight> Barcodes
        {
            get;
            set;
        }
    }
    public class ViewBarcode : BarCodeLight
    {
        /// <summary>
        /// Assigns only Barcode and fills none of the inherited members from the argument.
        /// </summary>
        public ViewBarcode(BarCodeLight barcode)
        {
            this.Barcode = barcode;
        }
        public BarCodeLight Barcode
        {
            get;
            set;
        }

        public int? BeforeStorageI3D
        {
            get;
            set;
        }
        public string BeforeStorageCaption
        {
            get;
            set;
        }
        public int BeforeState
        {
            get;
            set;
        }
        /// <summary>
        /// Checks run in order, so BeforeState 10 gives "verloren" even when a storage is set.
        /// Otherwise a null storage gives "neu Nummer", -1 gives "Hauptlager", and any other id
        /// gives BeforeStorageCaption, which may be null.
        /// </summary>
        public string BeforeStorageName
        {
            get
            {
                string str;

                if (BeforeState == 10)
                {
                    str = "verloren";
                }
                else if (BeforeStorageI3D == null)
                {
                    str = "neu Nummer";
                }
                else if (BeforeStorageI3D == -1)
                {
                    str = "Hauptlager";
                }
                else
                {
                    str = BeforeStorageCaption;
                }

                return str;

            }
        }

        /// <summary>
        /// Hands BeforeState to the inherited GetStateText.
        /// </summary>
        public string BeforeStateText
        {
            get
            {
                return GetStateText(BeforeState);
            }
        }

    }
}
