/*
 * Extends CustomerBase with a lighter field set: a price list, integer ids of the root, helpdesk
 * and activity directories, an optional sales area, four customer-kind flags and an optional
 * invoice send type.
 */
using System;

namespace Bradefen.Data.Entities.CustomerArea
{
    using Interfaces.CustomerArea;

    [Serializable]
    public class CustomerCompact : CustomerBase
    {
        public virtual int PriceList { get; set; }

        public virtual int RootDirI3D { get; set; }

        public virtual int HelpdeskDirI3D { get; set; }

        public virtual int ActivityDirI3D { get; set; }

        public virtual int? SalesAreaI3D { get; set; }

        public virtual bool IsCustomerTrader { get; set; }
        public virtual bool IsCustomerEndCustomer { get; set; }

        public virtual bool IsCustomerBusinessClient { get; set; }

        public virtual bool IsCustomerInterestedPerson { get; set; }

        public virtual AssetSendType? InvoiceSendType { get; set; }
    }
}
