/*
 * Branding settings that keep the background and logo as byte arrays and the title caption and
 * company color as strings.
 */
namespace Bradefen.Data.Entities.RiverSuiteOnline
{
	public class RiverSuiteOnlinePersonalizationSettings : BaseEntity
	{
		public virtual byte[] RsoBackground
		{
			get;
			set;
		}

		public virtual string RsoTitleBarCaption
		{
			get;
			set;
		}

		public virtual string CompanyColor
		{
			get;
			set;
		}

		public virtual byte[] CompanyLogo
		{
			get;
			set;
		}
	}
}
