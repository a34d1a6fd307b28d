/*
 * Holds one imported booking line with accounts, dates, text, and a debit and a credit amount. The
 * decimal AmountDebit and AmountCredit are the serialized values; the double and net-amount
 * properties are unserialized views built on them.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.DataImport
{
    [DataContract]
    public class BookKeepingImportDataDTO : BaseDTO
    {
        [DataMember]
        public int Account { get; set; }

        [DataMember]
        public int Billnumber { get; set; }

        [DataMember]
        public DateTime? Date { get; set; }

        [DataMember]
        public DateTime? MaturityDate { get; set; }
        
        [DataMember]
        public int ContraAccount { get; set; }

        /// <summary>
        /// Double view of AmountDebit. Its setter goes through Convert.ToDecimal, which throws
        /// OverflowException for NaN, infinity or values outside the decimal range.
        /// </summary>
        [IgnoreDataMember]
        public double AmountDebitDB { get => (double)AmountDebit; set => AmountDebit = Convert.ToDecimal(value); }

        [IgnoreDataMember]
        public double AmountCreditDB { get => (double)AmountCredit; set => AmountCredit = Convert.ToDecimal(value); }

        [DataMember]
        public decimal AmountDebit { get; set; }

        [DataMember]

        public decimal AmountCredit { get; set; }

        [IgnoreDataMember]
        public double AmountDB
        {
            // Net amount as debit minus credit; for example, a debit of 100 and a credit of 30
            // give 70.
            get
            {
                decimal amount = 0;
                if (AmountDebit != 0) { amount += AmountDebit; }
                if (AmountCredit != 0) { amount += AmountCredit * -1; }

                return (double)amount;
            }

            set
            {

            }
        }
        [IgnoreDataMember]
        public decimal Amount { get => (decimal)AmountDB; set {
                // Positive values go to AmountDebit, while zero and negative values go to
                // AmountCredit as a positive number, so -20 stores 20. The other side is left
                // unchanged.
                if(value > 0)
                {
                    AmountDebit = value;
                } else
                {
                    AmountCredit = value * -1;
                }
            } }

        [DataMember]
        public string BookKeepingText { get; set; }
        [DataMember]
        public int Kz { get; set; }
        [DataMember]
        public string R { get; set; }

        [DataMember]
        public int fael { get; set; }

        [DataMember]
        public int Status { get; set; }
    }
}
