using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Bradefen.Data.Entities;
using Newtonsoft.Json;

namespace Bradefen.Data.Entities.Sales.DocumentationWizardArea.Data
{
    /// <summary>
    /// Represents a class that holds information about a <see cref="MachineData"/> which is used by a <see cref="DocumentationWizardData" />.
    /// </summary>
    public class MachineData : BaseEntity
    {
        /// <summary>
        /// All address fields are free text with no format check, so IP, SubnetMask and Gateway may
        /// hold any string or null.
        /// </summary>
        public virtual string Name { get; set; }
        public virtual string IP { get; set; }
        public virtual string SubnetMask { get; set; }
        public virtual string Gateway { get; set; }
        public virtual string Description { get; set; }
        public virtual string Type { get; set; }        
        public virtual string Serialnumber { get; set; }
        public virtual string Manufacturer { get; set; }
        public virtual string ILO { get; set; }
        public virtual string VLANID { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="Machine"/> that acts as the <see cref="Machine.Template"/> for this <see cref="MachineData"/>.
        /// </summary>
        public virtual Machine Template { get; set; }
    }
}
