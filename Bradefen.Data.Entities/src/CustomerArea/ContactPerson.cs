using System;
using System.Text;

namespace Bradefen.Data.Entities.CustomerArea
{
    /// <summary>
    /// Column set for class ContactPersonBasicTO
    /// </summary>
    [Serializable]
    public class ContactPersonBase : DBEntity
    {
        /// <summary>
        /// Name der PP
        /// </summary>
        public virtual string LastName { get; set; }

        /// <summary>
        /// Vorname der PP
        /// </summary>
        public virtual string FirstName { get; set; }

        /// <summary>
        /// Gets Name of Contact Person (FirstName + LastName)
        /// </summary>
        public virtual string Name => FirstName + " " + LastName;

        /// <summary>
        /// Funktion/Position im Unternehmen
        /// </summary>
        public virtual string Job { get; set; }

        /// <summary>
        /// Telefon Geschäftlich #1
        /// </summary>
        public virtual string PhoneBusiness1 { get; set; }

        /// <summary>
        /// Telefon Geschäftlich #2
        /// </summary>
        public virtual string PhoneBusiness2 { get; set; }

        /// <summary>
        /// Telfonnummer Mobil
        /// </summary>
        public virtual string PhoneMobile { get; set; }

        /// <summary>
        /// Telefon Privat
        /// </summary>
        public virtual string PhonePrivate { get; set; }

        /// <summary>
        /// Fax Geschäftlich
        /// </summary>
        public virtual string FaxOnBusiness { get; set; }

        /// <summary>
        /// Fax Privat
        /// </summary>
        public virtual string FaxPrivate { get; set; }

        /// <summary>
        /// E-Mailadresse #1
        /// </summary>
        public virtual string Email1 { get; set; }

        /// <summary>
        /// E-Mailadresse #2
        /// </summary>
        public virtual string Email2 { get; set; }

        /// <summary>
        /// Anmerkung 
        /// </summary>
        public virtual string Comment { get; set; }

        /// <summary>
        /// Abteilung (falls Web-Login, dann dieser Wert)
        /// </summary>
        public virtual string DepartmentText { get; set; }

        /// <summary>
        /// Verteiler-Mail an EMail 1
        /// </summary>
        public virtual bool MailingToEMail1 { get; set; }

        /// <summary>
        /// Verteiler-Mail an Email 2
        /// </summary>
        public virtual bool MailingToEMail2 { get; set; }

        /// <summary>
        /// Geburtsdatum des Ansprechpartners
        /// </summary>
        public virtual DateTime? BirthDate { get; set; }

        /// <summary>
        /// Auswahlansprechpartner
        /// </summary>
        public virtual bool Default { get; set; }

        /// <summary>
        /// Anlage durch: 0 = Leer
        /// 1 = Telefonie-Asterisk
        /// 2 = Telefonie-Microsoft
        /// 3 = Outlook-Import
        /// 4 = Excel-Import
        /// 10 = Kontakt-Import-Web
        /// 20 = Portal-Profil-Bearbeitung
        /// 30 = CRM_ProfilWeb
        /// 50 = Portal-Registrierung
        /// 51 = Agenturbereich
        /// </summary>
        public virtual int CreatedThrough { get; set; }

        /// <summary>
        /// Referenz zum Ansprechpartner aus dem Lead (wenn der Ansprechpartner aus dem Lead stammt)
        /// </summary>
        public virtual int LeadAnsprechpartnerI3D { get; set; }

        /// <summary>
        /// Individuelles Feld 1 des Ansprech-partners bzw. Mitarbeiters beim Kunden
        /// </summary>
        public virtual string VarField1 { get; set; }

        /// <summary>
        /// Individuelles Feld 2 des Ansprech-partners bzw. Mitarbeiters beim
        ///  Kunden
        /// </summary>
        public virtual string VarField2 { get; set; }

        /// <summary>
        /// Security identifier to contact person.
        /// </summary>
        public virtual string ActiveDirectorySID { get; set; }
    }

    /// <summary>
    /// Class for sharepoint ContactPersonMobile
    /// </summary>
    public class ContactPersonMobile : ContactPersonBase
    {
        /// <summary>
        /// Zugewiesene Customer Anschrift wenn zugewiesen
        /// </summary>
        public virtual int AddressId { get; set; }


        /// <summary>
        /// Anrede
        /// </summary>
        public virtual int CustomerSalutationId { get; set; }

        /// <summary>
        /// Zugewiesene Abteilung
        /// </summary>
        public virtual int DepartmentId { get; set; }

        /// <summary>
        /// Zuständiger Mitarbeiter
        /// </summary>
        public virtual int CreatorId { get; set; }

        /// <summary>
        /// Kunde
        /// </summary>
        public virtual int CustomerId { get; set; }

        /// <summary>
        /// Ändernder Mitarbeiter
        /// </summary>
        public virtual int ChangedById { get; set; }
    }

    /// <summary>
    /// Column set for class ContactPersonTO
    /// </summary>
    [Serializable]
    public class ContactPerson : ContactPersonBase
    {
        /// <summary>
        /// Contact person belongs to address
        /// </summary>
        public virtual Address Address { get; set; }

        /// <summary>
        /// Contact person has salutation like Herr or Fr.
        /// </summary>
        public virtual ContactSalutation CustomerSalutation { get; set; }

        /// <summary>
        /// Contact person is in a department
        /// </summary>
        public virtual ContactDepartment Department { get; set; }

        /// <summary>
        /// Kundennummer, zu dem der Ansprechpartner gehört. Nur für Lieferanten hier gesetzt!
        /// </summary>
        public virtual int? RefCustomerI3D { get; set; }

        /// <summary>
        /// Whether the contact is default in the department
        /// </summary>
        public virtual bool DefaultSubstitute { get; set; }

        /// <summary>
        /// Certifies if this mail address receives all invoices of this customer in CC
        /// </summary>
        public virtual bool IsInvoiceMailCCReceiver { get; set; }

        /// <summary>
        /// Gets text to show the contact as this format: Salutation.Title + " " + FirstName + " " + LastName
        /// </summary>
        public virtual string DisplayText
        {
            // Joins the salutation title, first name and last name with single spaces, skipping
            // any part that is blank.
            get
            {
                StringBuilder builder = new StringBuilder();

                // A null salutation or a blank title is skipped, so no leading space is written.
                if (this.CustomerSalutation != null && !string.IsNullOrWhiteSpace(CustomerSalutation.Title))
                {
                    builder.Append(this.CustomerSalutation.Title);
                }

                if (!string.IsNullOrWhiteSpace(this.FirstName))
                {
                    // A separator goes in only when text already exists, so no leading or doubled
                    // spaces appear. For example, a missing title with "Anna" and "Berg" gives
                    // "Anna Berg".
                    if (builder.Length > 0)
                    {
                        builder.Append(" ");
                    }

                    builder.Append(this.FirstName);
                }

                if (!string.IsNullOrWhiteSpace(this.LastName))
                {
                    if (builder.Length > 0)
                    {
                        builder.Append(" ");
                    }

                    builder.Append(this.LastName);
                }

                return builder.ToString();
            }
        }

        /// <summary>
        /// Gets text to show the contact as a Grid, MenuItem or label text as (Salutation.Title + " " + FirstName + " " + LastName)
        /// </summary>
        public override string ToString()
        {
            // Delegates to DisplayText, so the result can be empty when every part is blank.
            return DisplayText;
        }

        /// <summary>
        /// Returns first found e-mail address
        /// </summary>
        /// <returns></returns>
        public virtual string GetMailAddress()
        {
            // A mailing flag has priority over whether the address is filled in. The address it
            // selects is returned even when blank.
            if (this.MailingToEMail1 || this.MailingToEMail2)
            {
                // one is selected:
                if (this.MailingToEMail1 == false)
                {
                    return this.Email2;
                }
                else
                {
                    return this.Email1;
                }
            }

            // none is set:
            if (string.IsNullOrWhiteSpace(this.Email1))
            {
                return this.Email2;
            }

            return this.Email1;
        }
    }

    /// <summary>
    /// Class to store a contact person's picture. Multiple pictures may be uploaded and marked as default.
    /// </summary>
    public class ContactPersonPicture : BaseEntity
    {
        /// <summary>
        /// "Picture" is a bitmap and saved in "BinaryObject" of Sql table
        /// </summary>
        public virtual byte[] Picture { get; set; }
    }
}
