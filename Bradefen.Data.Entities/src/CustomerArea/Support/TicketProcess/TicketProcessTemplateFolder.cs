using System;

namespace Bradefen.Data.Entities.CustomerArea.Support.TicketProcess
{
    /// <summary>
    /// Desribes a ticket process template folder
    /// </summary>
    /// <remarks>Entity: TicketProcessTemplateFolder; 253;BradefenProduction.TicketProcessTemplateFolder</remarks>
    public class TicketProcessTemplateFolder : BaseEntity
    {
        /// <summary>
        /// Gets or sets Name
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        /// Gets or sets ParentFolderI3D
        /// </summary>
        public virtual Nullable<int> ParentFolderI3D { get; set; }
    }
}
