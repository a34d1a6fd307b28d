/*
 * Wraps a nested enum of object kinds in a persisted entity type that declares no members of its
 * own.
 */
namespace Bradefen.Data.Entities.ObjectTypes;

public  class ObjectType : PersistedEntity
{
    /// <summary>
    /// Every value is set explicitly and the numbers are not contiguous, so adding or reordering
    /// members never shifts an existing number; each value has to stay unchanged.
    /// </summary>
    public enum ObjectTypeDictionary
    {
        /// <summary>unbekannter Type</summary>
        UnKnown = 0,
        Offer = 1,
        Order = 2,
        Deliverylist = 3,
        Invoice = 4,
        Pickuplist = 5,
        CreditAdvice = 6,
        Ordering = 7,
        StockReceipt = 8,
        Article = 9,
        Helpdesk = 10,
        Servicing = 11,
        CustomerManagement = 12,
        ActivityOld = 13,
        Employee = 14,
        Enquiry = 15,
        Serviceorder = 16,
        Costing = 17,
        Contract = 22,
        MasterdataList = 25,
        SupplierCreditVoucher = 148,
        Customer = 5000012,
        BusinessPartnerLead = 5000225,
        HolidayAppointment = 5100540,
        Activity = 6000002,
    }

}
