using System;

namespace Bradefen.Data.Entities.ProjectArea.ProjectCustomerArea
{
    /// <summary>
    /// ProjectCustomer ist der Kunde
    /// </summary>
    [Serializable]
    public class ProjectCustomer : BaseTask
    {
        /// <summary>
        ///     I3D
        /// </summary>
        public virtual int I3D { get; set; }

        /// <summary>
        ///     Kundenname
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        ///     Status (Aktiv, Inhaktiv, Gesperrt)
        /// </summary>
        public virtual StateEnum Status { get; set; }
    }
}
