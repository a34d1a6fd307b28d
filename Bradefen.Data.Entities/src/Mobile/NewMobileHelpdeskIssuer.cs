/*
 * Links one employee to a helpdesk ticket as an issuer, with an int status.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Mobile
{
    [DataContract]
	public class NewMobileHelpdeskIssuer : BaseEntity
	{
        [DataMember]
        public virtual NewMobileEmployee IssuerEmployee { get; set; }

        [DataMember]
        public virtual int Status { get; set; }

        [IgnoreDataMember]
        public virtual NewMobileHelpdesk Helpdesk { get; set; }

        /// <summary>
        /// Helpdesk is not serialized, so the getter supplies Helpdesk.I3D when no id was stored.
        /// With no stored id and a Helpdesk of I3D 42 it returns 42, while a stored 7 wins over any
        /// Helpdesk.
        /// </summary>
        private int? _helpdeskI3D;
        [DataMember]
        public virtual int? HelpdeskI3D
        {
            get
            {
                if (_helpdeskI3D.HasValue == false)
                {
                    return Helpdesk != null ? (int?) Helpdesk.I3D : null;
                }

                return _helpdeskI3D;
            }
            set { _helpdeskI3D = value; }
        }
	}
}
