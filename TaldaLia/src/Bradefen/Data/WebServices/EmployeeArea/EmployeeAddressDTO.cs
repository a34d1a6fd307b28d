/*
 * Data contract for an employee's postal address: street, zip, city and a CountryI3D. Unlike most
 * DTOs here, it does not derive from BaseDTO.
 */
using System;
using Bradefen.Interfaces;

namespace Bradefen.Data.WebServices.EmployeeArea
{
    using System.Runtime.Serialization;

    [DataContract]
    public class EmployeeAddressDTO
    {
        #region Properties

        /// <summary>
        /// Warning 618 is disabled from Street through CountryI3D and restored right after.
        /// </summary>
        [DataMember]
#pragma warning disable 618
        public String Street { get; set; }
        [DataMember]
        public String Zip { get; set; }
        [DataMember]
        public String City { get; set; }
        [DataMember]
        public Int32 CountryI3D { get; set; }
#pragma warning restore 618

        #endregion
     }
}
