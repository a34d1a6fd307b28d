/*
 * Carries one summary row per customer: the name, an optional status, the device count, the
 * SystemCralwerInstalledCount and SystemCralwerRunningCount counts, and four adviser ids. Every
 * value apart from the name is nullable, so missing data stays null.
 */
using System;
using Bradefen.Interfaces;
using Bradefen.Interfaces.CustomerArea;

namespace Bradefen.Data.Entities.CustomerArea
{
    [Serializable]
    public class CustomerOverview : BaseEntity
    {
        public virtual string CustomerName { get; set; }

        public virtual int? Status { get; set; }

        public virtual int? DeviceCount { get; set; }

        public virtual int? SystemCralwerInstalledCount { get; set; }

        public virtual int? SystemCralwerRunningCount { get; set; }

        public virtual int? Adviser1 { get; set; }

        public virtual int? Adviser2 { get; set; }

        public virtual int? Adviser3 { get; set; }

        public virtual int? Adviser4 { get; set; }
    }
}
