/*
 * Holds the default customer payment condition for each receipt kind, plus a default delivery
 * condition, as a serializable data contract; every member is a nullable int that may stay unset.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.PaymentConditions;

[DataContract]
public class PaymentConditionsSettingsDTO
{
    [DataMember]
    public int? DefaultCustomerOfferPaymentConditionI3D { get; set; }

    [DataMember]
    public int? DefaultCustomerOrderPaymentConditionI3D { get; set; }

    [DataMember]
    public int? DefaultCustomerPickupListPaymentConditionI3D { get; set; }

    [DataMember]
    public int? DefaultCustomerInvoicePaymentConditionI3D { get; set; }

    [DataMember]
    public int? DefaultCustomerCreditVoucherPaymentConditionI3D { get; set; }

    [DataMember]
    public int? DefaultCustomerDeliveryConditionI3D { get; set; }
}
