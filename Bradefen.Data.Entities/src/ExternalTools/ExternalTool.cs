using System;
using Bradefen.Interfaces.ExternalTools.Enums;

namespace Bradefen.Data.Entities.ExternalTools
{
    /// <summary>
    /// Class for a External Tool.
    /// </summary>
    public class ExternalTool : BaseEntity
    {
        /// <summary>
        /// Gets or sets the name of the external tool.
        /// </summary>
        /// <value>The name.</value>
        public virtual string Name { get; set; }

        /// <summary>
        /// Gets or sets the path to the program file.
        /// </summary>
        /// <value>The path.</value>
        public virtual string Path { get; set; }

        /// <summary>
        /// Gets or sets the command line arguments.
        /// </summary>
        /// <value>The command line arguments.</value>
        public virtual string CommandLineArguments { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ExternalTool"/> is deactivated.
        /// </summary>
        /// <value><c>true</c> if deactivated; otherwise, <c>false</c>.</value>
        public virtual bool IsDeactivated { get; set; }

        /// <summary>
        /// Gets or sets the success action >> What to do if the 
        /// execution was successfull (Exited with Exit Code 0).
        /// </summary>
        /// <value>The success action.</value>
        public virtual ExternalToolSuccessAction SuccessAction { get; set; }

        /// <summary>
        /// Gets or sets the location of the item in the system's
        /// documentation area.
        /// </summary>
        /// <value>The location.</value>
        public virtual ExternalToolLocation Location { get; set; }

        /// <summary>
        /// Creator and changer ids are kept as plain ints. The dates are nullable.
        /// </summary>
        public virtual int CreatedByI3D { get; set; }
        public virtual DateTime? CreatedDate { get; set; }
        public virtual int ChangedByI3D { get; set; }
        public virtual DateTime? ChangedDate { get; set; }
    }
}
