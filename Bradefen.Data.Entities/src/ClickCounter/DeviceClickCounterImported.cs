/*
 * Records one imported counter reading for a customer's device, with its scan and creation dates,
 * a matched flag and the id of an SNMP detail record. It also builds a readable label from the
 * device name and barcode.
 */
using Bradefen.Interfaces;
using System;

namespace Bradefen.Data.Entities.ClickCounter
{
    public class DeviceClickCounterImported : BaseEntity
    {
        public virtual int CounterValue { get; set; }
        public virtual string CounterType { get; set; }
        public virtual int CustomerI3D { get; set; }
        public virtual int? AddressI3D { get; set; }
        public virtual string DeviceName { get; set; }
        public virtual string Manufacturer { get; set; }
        public virtual string Barcode { get; set; }
        public virtual DateTime ScanDate { get; set; }
        public virtual DateTime CreatedDate { get; set; }
        public virtual int CreatedByI3D { get; set; }
        public virtual bool IsMatched { get; set; }
        public virtual int SNMPDetailI3D { get; set; }

        /// <summary>
        /// Returns DeviceName alone when Barcode is null, empty or whitespace. Otherwise it appends
        /// the barcode in a fixed suffix, so "Printer" with barcode "X1" gives "Printer
        /// (Seriennummer: 'X1')".
        /// </summary>
        public virtual string DisplayText
        {
            get
            {
                if (String.IsNullOrWhiteSpace(Barcode)) 
                    return DeviceName;
                else
                    return DeviceName + " (Seriennummer: '" + Barcode + "')";
            }
        }
    }
}
