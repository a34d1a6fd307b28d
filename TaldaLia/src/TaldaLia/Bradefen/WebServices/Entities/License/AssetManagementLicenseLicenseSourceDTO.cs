/*
 * Plain class without data contract attributes that holds a license source's name, description,
 * product identifier and license count.
 */
using Bradefen.Interfaces.License;
using System;

namespace TaldaLia.Bradefen.WebServices.Entities.License
{
    public class AssetManagementLicenseLicenseSourceDTO : BaseDTO
    {
        public String Name { get; set; }
        public String Description { get; set; }
        public int ProductI3D { get; set; }
        public int LicenseCount { get; set; }
    }
}
