/*
 * Records that a device was active for antivirus for a customer and business account at a
 * timestamp, with a flag for whether web content control was on.
 */
using Bradefen.Data.Entities;
using System;

namespace Bradefen.Data.Entities.DocuBoard.AntiVirus
{
    public class AntivirusActiveDevice : BaseEntity
    {
        public virtual int CustomerI3D { get; set; }

        public virtual int BusinessAccountI3D { get; set; }

        public virtual int DeviceI3D { get; set; }

        public virtual DateTime Timestamp { get; set; }

        public virtual bool WebContentControlActive { get; set; }
    }
}
