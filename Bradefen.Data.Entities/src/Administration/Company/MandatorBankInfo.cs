using System;

namespace Bradefen.Data.Entities.Administration.Company
{
    /// <summary>
    /// Bank account information for mandators
    /// </summary>
    [Serializable]
    public class MandatorBankInfo : BaseEntity
    {
        /// <summary>
        /// Administrator
        /// </summary>
        public virtual string CompanyName { get; set; }

        /// <summary>
        /// Bank 1
        /// </summary>
        public virtual string Bank1Name { get; set; }

        /// <summary>
        /// Bank 1
        /// </summary>
        public virtual string Bank1Zip { get; set; }

        /// <summary>
        /// Bank 1
        /// </summary>
        public virtual string Bank1City { get; set; }

        /// <summary>
        /// Bank 1
        /// </summary>
        public virtual string Bank1Holder { get; set; }

        /// <summary>
        /// Bank 1
        /// </summary>
        public virtual string Bank1Index { get; set; }

        /// <summary>
        /// Bank 1
        /// </summary>
        public virtual string Bank1Bcn { get; set; }

        /// <summary>
        /// Bank 1
        /// </summary>
        public virtual string Bank1Account { get; set; }

        /// <summary>
        /// Bank 1
        /// </summary>
        public virtual string Bank1Iban { get; set; }

        /// <summary>
        /// Bank 1
        /// </summary>
        public virtual string Bank1Bic { get; set; }

        /// <summary>
        /// Bank 2
        /// </summary>
        public virtual string Bank2Name { get; set; }

        /// <summary>
        /// Bank 2
        /// </summary>
        public virtual string Bank2Zip { get; set; }

        /// <summary>
        /// Bank 2
        /// </summary>
        public virtual string Bank2City { get; set; }

        /// <summary>
        /// Bank 2
        /// </summary>
        public virtual string Bank2Holder { get; set; }

        /// <summary>
        /// Bank 2
        /// </summary>
        public virtual string Bank2Index { get; set; }

        /// <summary>
        /// Bank 2
        /// </summary>
        public virtual string Bank2Bcn { get; set; }

        /// <summary>
        /// Bank 2
        /// </summary>
        public virtual string Bank2Account { get; set; }

        /// <summary>
        /// Bank 2
        /// </summary>
        public virtual string Bank2Iban { get; set; }

        /// <summary>
        /// Bank 2
        /// </summary>
        public virtual string Bank2Bic { get; set; }

        /// <summary>
        /// Bank 3
        /// </summary>
        public virtual string Bank3Name { get; set; }

        /// <summary>
        /// Bank 3
        /// </summary>
        public virtual string Bank3Zip { get; set; }

        /// <summary>
        /// Bank 3
        /// </summary>
        public virtual string Bank3City { get; set; }

        /// <summary>
        /// Bank 3
        /// </summary>
        public virtual string Bank3Holder { get; set; }

        /// <summary>
        /// Bank 3
        /// </summary>
        public virtual string Bank3Index { get; set; }

        /// <summary>
        /// Bank 3
        /// </summary>
        public virtual string Bank3Bcn { get; set; }

        /// <summary>
        /// Bank 3
        /// </summary>
        public virtual string Bank3Account { get; set; }

        /// <summary>
        /// Bank 3
        /// </summary>
        public virtual string Bank3Iban { get; set; }

        /// <summary>
        /// Bank 3
        /// </summary>
        public virtual string Bank3Bic { get; set; }

        /// <summary>
        /// Bank 4
        /// </summary>
        public virtual string Bank4Name { get; set; }

        /// <summary>
        /// Bank 4
        /// </summary>
        public virtual string Bank4Zip { get; set; }

        /// <summary>
        /// Bank 4
        /// </summary>
        public virtual string Bank4City { get; set; }

        /// <summary>
        /// Bank 4
        /// </summary>
        public virtual string Bank4Holder { get; set; }

        /// <summary>
        /// Bank 4
        /// </summary>
        public virtual string Bank4Index { get; set; }

        /// <summary>
        /// Bank 4
        /// </summary>
        public virtual string Bank4Bcn { get; set; }

        /// <summary>
        /// Bank 4
        /// </summary>
        public virtual string Bank4Account { get; set; }

        /// <summary>
        /// Bank 4
        /// </summary>
        public virtual string Bank4Iban { get; set; }

        /// <summary>
        /// Bank 4
        /// </summary>
        public virtual string Bank4Bic { get; set; }

        /// <summary>
        /// 1 = Always print bank 1
        /// 2 = Always print bank 2
        /// 3 = Always print bank 3
        /// 4 = Always print bank 4
        /// 5 = Print the bank that is selected in the printing location (Bank informations)
        /// </summary>
        public virtual int UseBankForEsr { get; set; }

        /// <summary>
        /// SephaID number for SEPA debit
        /// </summary>
        public virtual string SepaIdentificationNumber { get; set; }
    }
}
