/*
 * Stores one customer setting, picked by Kind, with separate int, string, double and byte-array
 * slots. Each slot can be null and none is checked against Kind.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Bradefen.Data.Entities;
using Newtonsoft.Json;

namespace Bradefen.Data.Entities.Sales.Customers
{
    [Serializable]
    public class CustomerSetting : BaseEntity
    {
        public virtual int CustomerI3D { get; set; }

        public virtual CustomerSettingKind Kind { get; set; }

        public virtual int? IntValue { get; set; }

        public virtual string StringValue { get; set; }

        public virtual double? DecValue { get; set; }

        public virtual byte[] ByteValue { get; set; }
    }
}
