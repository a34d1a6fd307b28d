/*
 * Holds one customer dashboard license row: device class, office edition and key, windows name,
 * version, key and license type. Every value is a plain string, so no format or key shape is
 * checked here.
 */
using Bradefen.Data.Entities;
using System;

namespace Bradefen.Data.Entities.DocuBoard.CustomerDashboard
{
    public class DocuboardDashboardLicenses : BaseEntity
    {
        public int CustomerI3D { get; set; }

        public string ShortName { get; set; }

        public string DeviceClass { get; set; }

        public string Office { get; set; }

        public string OfficeKey { get; set; }

        public string WindowsName { get; set; }

        public string Version { get; set; }

        public string WindowsKey { get; set; }

        public string WindowsLicenseType { get; set; }
    }
}
