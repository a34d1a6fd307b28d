/*
 * Per-customer switches for the agent interface, optionally narrowed to a CustomerSiteI3D. The
 * Show and SubItem flags are independent bools that are all false on a new object, and this class
 * enforces no link between them.
 */
namespace Bradefen.Data.Entities.ZenvirixAgent
{
	public class AgentInterfaceConfiguration : BaseEntity
	{
		public virtual int CustomerI3D
		{
			get;
			set;
		}
		public virtual int? CustomerSiteI3D
		{
			get;
			set;
		}
		public virtual bool ShowAgent
		{
			get;
			set;
		}
		public virtual bool ShowYourDevice
		{
			get;
			set;
		}
		public virtual bool SubItemHardware
		{
			get;
			set;
		}
		public virtual bool SubItemSoftware
		{
			get;
			set;
		}
		public virtual bool ShowBirdSize
		{
			get;
			set;
		}
		public virtual bool ShowTools
		{
			get;
			set;
		}
		public virtual bool ShowSoftware
		{
			get;
			set;
		}
		public virtual bool SubItemTasks
		{
			get;
			set;
		}
		public virtual bool SubItemWindowsUpdates
		{
			get;
			set;
		}
		public virtual bool SubItemKiosk
		{
			get;
			set;
		}
		public virtual bool ShowRemoteMaintenance
		{
			get;
			set;
		}
		public virtual bool ShowRequestsAndSupport
		{
			get;
			set;
		}
		public virtual bool SubItemSupport
		{
			get;
			set;
		}
		public virtual bool SubItemInvoices
		{
			get;
			set;
		}
		public virtual bool ShowContact
		{
			get;
			set;
		}
		/// <summary>
		/// A plain flag; no validation logic runs in this class.
		/// </summary>
		public virtual bool DisableWebRightValidation
		{
			get;
			set;
		}
	}
}
