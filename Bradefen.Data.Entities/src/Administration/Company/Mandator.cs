using Bradefen.Data.Entities.Administration.MasterData;
using Bradefen.Core;

namespace Bradefen.Data.Entities.Administration.Company
{
    /// <summary>
    /// Mandated instances, which determine the externally displayed name
    /// </summary>
    public class Mandator : BaseEntity
    {
        /// <summary>
        /// Default
        /// </summary>
        public virtual int Default { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        /// Additional information
        /// </summary>
        public virtual string AddressComplete { get; set; }

        /// <summary>
        /// Street
        /// </summary>
        public virtual string Street { get; set; }

        /// <summary>
        /// Post code
        /// </summary>
        public virtual string PostCode { get; set; }

        /// <summary>
        /// Place 
        /// </summary>
        public virtual string City { get; set; }

        /// <summary>
        /// Trade registry number
        /// </summary>
        public virtual string HRB { get; set; }

        /// <summary>
        /// Amtsgericht
        /// </summary>
        public virtual string HRBAt { get; set; }

        /// <summary>
        /// Managing Director
        /// </summary>
        public virtual string CEO { get; set; }

        /// <summary>
        /// Telephone
        /// </summary>
        public virtual string Phone { get; set; }

        /// <summary>
        /// Fax number
        /// </summary>
        public virtual string Fax { get; set; }

        /// <summary>
        /// Email address
        /// </summary>
        public virtual string EMail { get; set; }

        /// <summary>
        /// Website
        /// </summary>
        public virtual string WebSite { get; set; }

        /// <summary>
        /// Placed in documents instead of the name
        /// </summary>
        public virtual string Header { get; set; }

        /// <summary>
        /// 1 = location visible
        /// 2 = location not visible
        /// </summary>
        public virtual int State { get; set; }

        /// <summary>
        /// Country
        /// </summary>
        public virtual Country Country { get; set; }

        /// <summary>
        /// The tax number
        /// </summary>
        public virtual string TaxIDNumber { get; set; }

        /// <summary>
        /// SephaID number for SEPA debit
        /// </summary>
        public virtual string SepaIdentificationNumber { get; set; }

        /// <summary>
        /// i3D of the customer on the operator's system. This corresponds to the same also in the systms of the sub-operators, but the 
        /// i3Ds of the upstream operators is also saved in this field of subordinated mandators.
        /// If no operator works above, there are NULL entries.
        /// </summary>
        public virtual int? CustomerI3D { get; set; }

        /// <summary>
        /// Further information that is displayed in shops and if the tenants have tenant-related subscription trains (service contracts)
        /// </summary>
        public virtual string CompanyInfo { get; set; }
    }
}
