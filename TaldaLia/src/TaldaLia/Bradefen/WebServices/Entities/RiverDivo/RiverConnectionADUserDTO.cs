/*
 * Copies a directory user from the monitoring data layer into a flat data contract for the
 * connection service. Create reads each property of the source object once and returns a new
 * instance, so later changes to the source do not reach the result. Names, contact fields,
 * customer links and directory dates travel together in one message.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Monitoring;

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
    [DataContract]
    public class RiverConnectionADUserDTO : BaseDTO
    {
        #region Properties

        /// <summary>
        /// Objectsid and Objectguid are held as strings; this type does not parse them.
        /// </summary>
        [DataMember]
        public string Objectsid
        {
            get;
            set;
        }

        [DataMember]
        public string Firstname
        {
            get;
            set;
        }

        [DataMember]
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// CustomerI3D, CustomerSiteI3D and OrganizationalUnitI3D are nullable ints, so a user may
        /// come without any of these links.
        /// </summary>
        [DataMember]
        public int? CustomerI3D
        {
            get;
            set;
        }

        [DataMember]
        public int? CustomerSiteI3D
        {
            get;
            set;
        }

        [DataMember]
        public int? OrganizationalUnitI3D
        {
            get;
            set;
        }

        [DataMember]
        public string EmailID
        {
            get;
            set;
        }

        [DataMember]
        public string Company
        {
            get;
            set;
        }

        [DataMember]
        public string Address
        {
            get;
            set;
        }

        [DataMember]
        public string Zip
        {
            get;
            set;
        }

        [DataMember]
        public string City
        {
            get;
            set;
        }

        [DataMember]
        public string Samaccountname
        {
            get;
            set;
        }

        /// <summary>
        /// The date fields are nullable, so a missing value can be held as null rather than as
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? Lastlogontimestamp
        {
            get;
            set;
        }

        [DataMember]
        public string PhoneNumber
        {
            get;
            set;
        }

        [DataMember]
        public string MobilePhoneNumber
        {
            get;
            set;
        }

        [DataMember]
        public string Displayname
        {
            get;
            set;
        }

        /// <summary>
        /// Memberof is a single string; this type does not split it into entries.
        /// </summary>
        [DataMember]
        public string Memberof
        {
            get;
            set;
        }

        [DataMember]
        public DateTime? Pwdlastset
        {
            get;
            set;
        }

        [DataMember]
        public DateTime? WhenCreated
        {
            get;
            set;
        }

        [DataMember]
        public string Cn
        {
            get;
            set;
        }

        [DataMember]
        public DateTime? WhenChanged
        {
            get;
            set;
        }

        [DataMember]
        public string Objectguid
        {
            get;
            set;
        }

        [DataMember]
        public DateTime? Accountexpires
        {
            get;
            set;
        }

        #endregion
        #region Methods

        /// <summary>
        /// Returns null for a null user instead of throwing. Otherwise it sets I3D, which comes
        /// from BaseDTO, and each of the 23 properties declared here from the same-named member of
        /// the source, one to one. A property added to the class must also be added to this
        /// initializer, or it stays at its default.
        /// </summary>
        public static RiverConnectionADUserDTO Create(AssetManagementADUserDTO user)
        {
            if (user == null)
            {
                return null;
            }
            return new RiverConnectionADUserDTO
            {
                I3D = user.I3D,
                Objectsid = user.Objectsid,
                Firstname = user.Firstname,
                Name = user.Name,
                CustomerI3D = user.CustomerI3D,
                CustomerSiteI3D = user.CustomerSiteI3D,
                OrganizationalUnitI3D = user.OrganizationalUnitI3D,
                EmailID = user.EmailID,
                Company = user.Company,
                Address = user.Address,
                Zip = user.Zip,
                City = user.City,
                Samaccountname = user.Samaccountname,
                Lastlogontimestamp = user.Lastlogontimestamp,
                PhoneNumber = user.PhoneNumber,
                MobilePhoneNumber = user.MobilePhoneNumber,
                Displayname = user.Displayname,
                Memberof = user.Memberof,
                Pwdlastset = user.Pwdlastset,
                WhenCreated = user.WhenCreated,
                Cn = user.Cn,
                WhenChanged = user.WhenChanged,
                Objectguid = user.Objectguid,
                Accountexpires = user.Accountexpires,
            };
        }
        #endregion
    }
}
