/*
 * Carries one invoice for payment transaction handling: dates, amounts, customer data, three
 * discount tiers, and SEPA mandate and contract links. All of these are serialized as data members
 * and exposed through IInvoicePaymentTransaction.
 */
using Bradefen.Interfaces.DataExchange.PaymentTransactions;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.PaymentTransactions
{
	[DataContract]
	public class InvoicePaymentTransactionDTO : BaseDTO, IInvoicePaymentTransaction
	{
		[DataMember]
		public int Number { get; set; }

		[DataMember]
		public DateTime DueDate { get; set; }

		[DataMember]
		public DateTime Date { get; set; }

		[DataMember]
		public string Recipient { get; set; }

		[DataMember]
		public decimal InvoicePriceFC { get; set; }

		[DataMember]
		public int Status { get; set; }

		[DataMember]
		public int? BranchI3D { get; set; }

		[DataMember]
		public int CurrencyI3D { get; set; }

		[DataMember]
		public string CurrencyString { get; set; }

		[DataMember]
		public bool DebitCreated { get; set; }

		[DataMember]
		public bool IsExportedThroughEdi { get; set; }

		[DataMember]
		public bool IsPaymentThroughDebit { get; set; }

		[DataMember]
		public string CustomerName { get; set; }

		[DataMember]
		public int CustomerNumber { get; set; }

		/// <summary>
		/// SkontoTimespan1 to 3 and SkontoRate1 to 3 form three numbered pairs. The timespans are
		/// ints and the rates are doubles, while every money value in this class is decimal.
		/// </summary>
		[DataMember]
		public int SkontoTimespan1 { get; set; }

		[DataMember]
		public int SkontoTimespan2 { get; set; }

		[DataMember]
		public int SkontoTimespan3 { get; set; }

		[DataMember]
		public double SkontoRate1 { get; set; }

		[DataMember]
		public double SkontoRate2 { get; set; }

		[DataMember]
		public double SkontoRate3 { get; set; }

		[DataMember]
		public decimal AmountCreditVoucherFC { get; set; }

		[DataMember]
		public decimal AmountIncomingPaymentsFC { get; set; }

		[DataMember]
		public string CustomerVariableField { get; set; }

		[DataMember]
		public int? SepaMandateI3D { get; set; }

		[DataMember]
		public decimal AmountToPay { get; set; }

		/// <summary>
		/// A single nullable contract number sits beside the ContractNumbers list. The list has no
		/// initializer, so it is null until set.
		/// </summary>
		[DataMember]
		public int? ContractNumber { get; set; }

		[DataMember]
		public List<int> ContractNumbers { get; set; }

		[DataMember]
		public string ReceiptUserState { get; set; }
	}
}
