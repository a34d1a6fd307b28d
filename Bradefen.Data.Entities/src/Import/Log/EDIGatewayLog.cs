/*
 * Header row of an EDI gateway log: who created it, when, and on which computer and version, plus
 * the employee, the gateway setting used and its detail entries.
 */
using System;
using System.Collections.Generic;
using Bradefen.Data.Entities.EDI;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Data.Entities.Sales.CustomerAssets;

namespace Bradefen.Data.Entities.Import.Log
{
    public class EDIGatewayLog : PersistedEntity
    {
        public virtual int I3D { get; set; }
        public virtual int CreatedFrom { get; set; }
        public virtual DateTime CreatedDate { get; set; }
        public virtual string CreatedVersion { get; set; }
        public virtual string ComputerName { get; set; }
        public virtual string Description { get; set; }

        public virtual EmployeeCompact Employee { get; set; }
        public virtual EDIGatewaySetting EDIGatewaySetting { get; set; }
        /// <summary>
        /// This is not initialized here, so Details is null until it is set.
        /// </summary>
        public virtual IList<EDIGatewayLogDetails> Details { get; set; }
    }
}
