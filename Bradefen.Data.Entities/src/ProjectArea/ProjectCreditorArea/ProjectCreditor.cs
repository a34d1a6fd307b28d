using Bradefen.Data.Entities.ProjectArea.ProjectCustomerArea;
using System;

namespace Bradefen.Data.Entities.ProjectArea.ProjectCreditorArea
{
    /// <summary>
    /// ProjectCreditor ist die Klasse für den Lieferant im Projekt.
    /// </summary>
    [Serializable]
    public class ProjectCreditor : BaseTask
    {
        /// <summary>
        ///     I3D
        /// </summary>
        public virtual int I3D { get; set; }

        /// <summary>
        ///     Kreditorname
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        ///     zugewiesener Kunde
        /// </summary>
        public virtual ProjectCustomer ProjectCustomer { get; set; }
    }
}
