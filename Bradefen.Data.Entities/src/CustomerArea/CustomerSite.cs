/*
 * Describes one site of a customer: its name, description, phone, fax, email and postal address
 * parts. It also holds audit data for who created the site and who last changed it, each with a
 * type and a date, and an IsDeleted flag.
 */
using System;
using Bradefen.Interfaces;
using Bradefen.Interfaces.DocuBoard.Documentation;

namespace Bradefen.Data.Entities.CustomerArea
{
    public class CustomerSite : BaseEntity
    {
        public virtual int CustomerI3D { get; set; }

        public virtual string Name { get; set; }

        public virtual string Description { get; set; }

        public virtual string Phone { get; set; }

        public virtual string Fax { get; set; }

        public virtual string Email { get; set; }

        public virtual string Country { get; set; }

        public virtual string City { get; set; }

        public virtual string Street { get; set; }

        public virtual string Zip { get; set; }

        public virtual string AddressAddition { get; set; }

        public virtual string PostOfficeBox { get; set; }

		public virtual int CreatedByI3D { get; set; }

		public virtual CreatedByType CreatedByType { get; set; }
		public virtual DateTime CreatedDate { get; set; }

		public virtual int ChangedByI3D { get; set; }

		/// <summary>
		/// ChangedByType reuses the CreatedByType enum, so the changer is classified on the same
		/// scale as the creator.
		/// </summary>
		public virtual CreatedByType ChangedByType { get; set; }
		public virtual DateTime ChangedDate { get; set; }

		public virtual bool IsDeleted { get; set; }
	}
}
