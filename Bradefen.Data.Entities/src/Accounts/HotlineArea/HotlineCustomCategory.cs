namespace Bradefen.Data.Entities.Accounts.HotlineArea
{
    /// <summary>
    /// A custom category for hotline subscriptions created by the user
    /// </summary>
    public class HotlineCustomCategory : BaseEntity
    {
        /// <summary>
        /// the entry is active
        /// </summary>
        public virtual bool IsActive { get; set; }

        /// <summary>
        /// the name of the category
        /// </summary>
        public virtual string Name { get; set; }


        /// <summary>
        /// Image data stored as raw bytes.
        /// </summary>
        public virtual byte[] Image { get; set; }

        /// <summary>
        /// The RDP, TeamViewer-style TV and SSH settings below are three independent connection
        /// blocks for the category.
        /// </summary>
        public virtual bool RDPVPNRequired { get; set; }
        public virtual string RDPHost { get; set; }
        /// <summary>
        /// The port is held as a string, so no numeric range is enforced here.
        /// </summary>
        public virtual string RDPPort { get; set; }
        public virtual string RDPDomain { get; set; }
        public virtual string RDPUsername { get; set; }
        public virtual string RDPPassword { get; set; }
        
        /// <summary>
        /// These TV fields have no VPN flag, unlike the RDP and SSH blocks.
        /// </summary>
        public virtual string TVPath { get; set; }
        public virtual string TVID { get; set; }
        public virtual string TVPassword { get; set; }


        /// <summary>
        /// Ports, like RDPPort, are strings.
        /// </summary>
        public virtual bool SSHVPNRequired { get; set; }
        public virtual string SSHHost { get; set; }
        public virtual string SSHPort { get; set; }
        public virtual string SSHUsername { get; set; }
        public virtual string SSHPassword { get; set; }
    }
}
