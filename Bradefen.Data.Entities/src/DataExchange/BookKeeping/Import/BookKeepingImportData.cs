/*
 * One imported booking line, holding accounts, a bill number, dates, debit and credit amounts and
 * codes. Debit and credit are kept as decimals and exposed as doubles for storage. A signed net
 * value is derived from both sides: debit minus credit.
 */
using System;
using Bradefen.Interfaces.DataExchange.BookKeeping;

namespace Bradefen.Data.Entities.DataExchange.BookKeeping.Import
{
    [Serializable]
    public class BookKeepingImportData : BaseEntity, IBookKeepingImportData, IDisposable
    {
        public virtual int Account { get; set; }

        public virtual int Billnumber { get; set; }

        public virtual DateTime? Date { get; set; }

        public virtual DateTime? MaturityDate { get; set; }

        public virtual int ContraAccount { get; set; }

        /// <summary>
        /// A double view of AmountDebit; setting it converts to decimal, which throws
        /// OverflowException for NaN or values outside the decimal range.
        /// </summary>
        public virtual double AmountDebitDB
        {
            get { return (double)AmountDebit; }
            set { AmountDebit = (decimal)value; }
        }

        public virtual double AmountCreditDB
        {
            get { return (double)AmountCredit; }
            set { AmountCredit = (decimal)value; }
        }

        public virtual decimal AmountDebit { get; set; }

        public virtual decimal AmountCredit { get; set; }

        /// <summary>
        /// Trace: debit 100 and credit 30 give 70. The setter discards its value, so this is
        /// read-only in effect.
        /// </summary>
        public virtual double AmountDB
        {
            get
            {
                decimal amount = decimal.Zero;
                if (AmountDebit != decimal.Zero)
                {
                    amount += AmountDebit;
                }

                if (AmountCredit != decimal.Zero)
                {
                    amount += AmountCredit * -1;
                }

                return (double)amount;
            }

            set { }
        }

        /// <summary>
        /// Reads through the double AmountDB, so the decimal result can lose precision. A positive
        /// value sets AmountDebit; zero or a negative value sets AmountCredit to its negation. The
        /// other side is left unchanged: with AmountCredit 10, setting 40 then reads back 30.
        /// </summary>
        public virtual decimal Amount
        {
            get { return (decimal)AmountDB; }
            set
            {
                if (value > 0)
                {
                    AmountDebit = value;
                    return;
                }

                AmountCredit = value * -1;
            }
        }

        public virtual string BookKeepingText { get; set; }

        public virtual int Kz { get; set; }

        public virtual string R { get; set; }

        public virtual int fael { get; set; }

        public virtual int Status { get; set; }

        /// <summary>
        /// Releases nothing; it only lets instances be used where IDisposable is expected.
        /// </summary>
        public virtual void Dispose()
        {
        }
    }
}
