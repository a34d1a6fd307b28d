/*
 * Holds one line of a supplier booking and derives its net, tax and gross amounts on demand from
 * prices, quantity and the owning booking's currency factor and VAT setting. Owner is not
 * serialized, so it must be set after deserialization before NetPrice or anything built on it is
 * read. TaxRate alone tolerates a missing Owner.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.DataExchange.BookKeeping;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
    [DataContract]
    public class BookKeepingExportSupplierBookingPosDataDTO
    {
        public BookKeepingExportSupplierBookingPosDataDTO()
        {
            _isTaxRoundingActive = false;
        }
        /// <summary>
        /// Raw rate as set; the TaxRate getter may hide it behind zero.
        /// </summary>
        private double _TaxRate;
        private bool _isTaxRoundingActive;
        [DataMember]
        public virtual int Type { get; set; }

        [IgnoreDataMember]
        public virtual BookKeepingExportSupplierBookingDataDTO Owner { get; set; }

        [DataMember]
        public virtual int KopfI3D { get; set; }

        [DataMember]
        public virtual int Position { get; set; }

        [DataMember]
        public virtual string Text { get; set; }

        [DataMember]
        public virtual int ExpenseAccount { get; set; }

        [DataMember]
        public virtual string CostCentreNumber { get; set; }

        [DataMember]
        public virtual string CostCentreName { get; set; }

        [DataMember]
        public virtual string VATCode { get; set; }

        /// <summary>
        /// Reads as 0 whenever the owner is marked exclusive of VAT, and returns the stored value
        /// when Owner is null. The setter always stores the value unchanged, so a later change to
        /// the owner's flag takes effect at once.
        /// </summary>
        [DataMember]
        public virtual double TaxRate
        {
            get
            {
                if (Owner?.ExclusiveOfVAT ?? false)
                {
                    return 0;
                }
                return _TaxRate;
            }
            set => _TaxRate = value;
        }

        [DataMember]
        public virtual DateTime TaxValidFrom { get; set; }

        [DataMember]
        public virtual int TaxAccount { get; set; }

        [DataMember]
        public virtual int Precision { get; set; }

        [DataMember]
        public virtual double BasePrice { get; set; }

        [DataMember]
        public virtual double CargoPrice { get; set; }

        [DataMember]
        public virtual double InsurancePrice { get; set; }

        [DataMember]
        public virtual double Quantity { get; set; }

        /// <summary>
        /// Dereferences Owner without a null check and passes the owner's CurrencyFactor, a zero
        /// and the line's Precision to the calculation helper.
        /// </summary>
        [IgnoreDataMember]
        public virtual decimal NetPrice => (decimal)CalculationUtils.CalculateNetPrice(BasePrice, Owner.CurrencyFactor, 0, Precision);

        /// <summary>
        /// Combines the converted unit price with quantity, cargo and insurance prices. Every read
        /// recomputes from the current field values.
        /// </summary>
        [IgnoreDataMember]
        public virtual decimal NetTotalPrice => CalculationUtils.CalculateTotalPrice(NetPrice, (decimal)Quantity, (decimal)CargoPrice, (decimal)InsurancePrice);

        /// <summary>
        /// The flag selects between the rounding and the non-rounding tax calculation. The net
        /// total passes through double on the way, so it is not computed in exact decimal.
        /// </summary>
        [IgnoreDataMember]
        public virtual decimal TaxTotalPrice
        {
            get
            {
                if (IsTaxRoundingActive)
                {
                    return (decimal)CalculationUtils.CalculateTaxTotalPrice((double)NetTotalPrice, TaxRate);
                }
                return (decimal)CalculationUtils.CalculateTaxTotalPriceWithoutRound((double)NetTotalPrice, TaxRate);
            }
        }

        [IgnoreDataMember]
        public virtual decimal GrossTotalPrice => NetTotalPrice + TaxTotalPrice;

        [DataMember]
        public virtual bool IsTaxRoundingActive
        {
            get => _isTaxRoundingActive;
            set => _isTaxRoundingActive = value;
        }
    }
}
