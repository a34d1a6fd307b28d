using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Goals are scoped by EmployeeI3D and Year together. Year is a plain int, so leaving it unset
    /// sends year 0.
    /// </summary>
    [DataContract]
    public class SaveReceiptProvisionEmployeeGoalsRequest
    {
        /// <summary>
        /// Gets or sets the i3D of the employee whose ReceiptProvisionEmployeeGoals will be saved.
        /// </summary>
        [DataMember]
        public int EmployeeI3D { get; set; }
        /// <summary>
        /// Gets/Sets the year for which the modified ReceiptProvisionEmployeeGoals are relevant.
        /// </summary>
        [DataMember]
        public int Year { get; set; }
        /// <summary>
        /// Gets/Sets a list of ReceiptProvisionEmployeeGoals to save.
        /// </summary>
        [DataMember]
        public List<ReceiptProvisionEmployeeGoalDTO> Goals { get; set; }
    }
}
