/*
 * Bundles a customer dunning email subject and body with the data used to fill it. This includes
 * the logged-in user, the customer, an address and contact person, the invoices and credit
 * vouchers, an optional branch and the IsOpos flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration.Employees;
using Bradefen.Data.WebServices.Sales.Customers;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Invoices.Dunning
{
    [DataContract]
    public class DunningCustomerEmailWithVariablesDTO
    {
        [DataMember]
        public string Subject {get; set;}
        [DataMember]
        public string Body {get; set;}
        [DataMember]
        public EmployeePreviewDTO LoggedInUser {get; set;}
        [DataMember]
        public DunningCustomerDTO DunningCustomer {get; set;}
        /// <summary>
        /// Address and ContactPerson exist beside the same-typed Address and Contact inside
        /// DunningCustomer, and nothing here ties the two pairs together.
        /// </summary>
        [DataMember]
        public AddressDTO Address {get; set;}
        [DataMember]
        public AddressContactDTO ContactPerson {get; set;}
        [DataMember]
        public List<InvoiceDunningDTO> Invoices {get; set;}
        [DataMember]
        public List<CreditVoucherDunningDTO> CreditVouchers {get; set;}
        /// <summary>
        /// BranchI3D is nullable here, unlike the plain int BranchI3D on CreditVoucherDunningDTO.
        /// </summary>
        [DataMember]
        public int? BranchI3D {get; set;}
        [DataMember]
        public bool IsOpos {get; set;}
    }
}
