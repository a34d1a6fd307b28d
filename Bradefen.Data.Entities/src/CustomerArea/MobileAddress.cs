/*
 * Serializable address entity. It carries its contact persons as an array, ids for customer,
 * country, language, currency and the creating and changing users, postal and print fields,
 * approach settings and change metadata. ToString joins the street, zip and city into at most two
 * lines for display.
 */
using System;

namespace Bradefen.Data.Entities.CustomerArea
{
    [Serializable]
    public class MobileAddress : PersistedEntity
    {
        #region Property

        public virtual ContactPersonMobile[] Contact { get; set; }

        public virtual int CustomerId { get; set; }

        public virtual int CountryId { get; set; }

        public virtual int LanguageId { get; set; }

        public virtual int CurrencyId { get; set; }

        public virtual int CreatedById { get; set; }

        public virtual int ChangedById { get; set; }

        public virtual int I3D { get; set; }

        public virtual int Creditor { get; set; }

        public virtual string Street { get; set; }

        public virtual string Zip { get; set; }

        public virtual string City { get; set; }

        public virtual string Comment { get; set; }

        public virtual int EG { get; set; }

        public virtual string AdressSalesTaxIdentificationNumber { get; set; }

        public virtual int AdressState { get; set; }

        public virtual string AdressType { get; set; }

        public virtual bool PrintType { get; set; }

        public virtual bool PrintContactPerson { get; set; }

        public virtual int KredRMA { get; set; }

        public virtual bool DefaultCustomer { get; set; }

        public virtual bool DefaultCreditor { get; set; }

        public virtual int ApproachArea { get; set; }

        public virtual int ApproachDistance { get; set; }

        public virtual int ApproachType { get; set; }

        public virtual decimal ApproachPrice { get; set; }

        public virtual int ApproachArticleId { get; set; }

        public virtual bool HasPostOfficeBox { get; set; }

        public virtual string PostOfficeBox { get; set; }

        public virtual string Department { get; set; }

        public virtual string CreatedVersion { get; set; }

        public virtual DateTime? ChangedDate { get; set; }

        public virtual string ChangedVersion { get; set; }

        public virtual int VariableAddress { get; set; }

        public virtual int LeadAnschriftI3D { get; set; }

        public virtual bool PrintDepartment { get; set; }

        public virtual int PrintDepartmentContact { get; set; }

        #endregion
        #region To-String Function

        /// <summary>
        /// Builds the street line first, then a zip and city line. For Street "Main St 1", Zip
        /// "12345" and City "Town" it returns "Main St 1", NewLine, "12345 Town". With all three
        /// null or blank it returns an empty string.
        /// </summary>
        public override string ToString()
        {
            string address = "";
            if ((Street ?? "").Trim() != "")
            {
                address += Street;
            }
            // The second line is added when either zip or city is non-blank. A zip "12345" with a
            // null city yields "12345 " with a trailing space.
            if ((Zip ?? "").Trim() != "" || (City ?? "").Trim() != "")
            {
                string addressPart = "";
                // The line break is added only after a written street, so a missing street leaves
                // no empty first line.
                if (address.Trim() != "")
                {
                    address = address + Environment.NewLine;
                }

                // Only the blank checks use Trim, so the untrimmed Zip and City values go into the
                // result.
                addressPart = Zip ?? "";
                if (addressPart.Trim() != "")
                {
                    // The space goes only after a non-blank zip, so a city alone does not start
                    // with a space.
                    addressPart = addressPart + " ";
                }

                addressPart = addressPart + City;
                address = address + addressPart;
            }
            return address;
        }
        #endregion

    }
}
