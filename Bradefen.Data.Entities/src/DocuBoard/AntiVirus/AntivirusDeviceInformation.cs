/*
 * Holds antivirus state for one device: last gateway start, policy, a product version string and
 * the product value from the web service entity namespace.
 */
using Bradefen.Data.Entities;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus;
using System;

namespace Bradefen.Data.Entities.DocuBoard.AntiVirus
{
    public class AntivirusDeviceInformation : BaseEntity
    {
        public virtual int DeviceI3D { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value is default(DateTime) rather than null.
        /// </summary>
        public virtual DateTime LastGatewayStart { get; set; }

        public virtual int PolicyI3D { get; set; }

        public virtual string GDataVersion { get; set; }

        public virtual TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus.AntivirusProduct AVProduct { get; set; }
    }
}
