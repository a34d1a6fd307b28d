/*
 * Sets a new date as the last invoice date of the contract-to-invoice assignment given by its I3D.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    using System;
    using System.Runtime.Serialization;

    #endregion

    [DataContract]
    public class ChangeLastInvoiceDateRequest
    {
        #region Properties

        [DataMember]
        public int ContractToInvoiceAssignmentI3D { get; set; }

        [DataMember]
        public DateTime NewDate { get; set; }

        #endregion
    }
}
