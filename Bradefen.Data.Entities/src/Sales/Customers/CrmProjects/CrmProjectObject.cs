using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Bradefen.Data.Entities;
using Newtonsoft.Json;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Sales.Customers.CrmProjects
{
    /// <summary>
    /// Represents a class that holds connection between a <see cref="CrmProject" /> and a realted object.
    /// </summary>
    public class CrmProjectObject : BaseEntity
    {
        /// <summary>
        /// Gets or sets the id of the project.
        /// </summary>
        public int CrmProjectI3D { get; set; }

        /// <summary>
        /// Gets or sets the id of the related <see cref="BradefenObject" />.
        /// </summary>
        public int ObjectI3D { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="BradefenObjectKindNumeric" /> of the related object.
        /// </summary>
        public BradefenObjectKindNumeric ObjectKind { get; set; }

        /// <summary>
        /// Gets or sets the subobject kind of the related object.
        /// </summary>
        public byte? SubObjectKind { get; set; }

        /// <summary>
        /// Gets or sets the name of the related object to save this information in case the related object is cleared.
        /// </summary>
        public string Name { get; set; }
    }
}
