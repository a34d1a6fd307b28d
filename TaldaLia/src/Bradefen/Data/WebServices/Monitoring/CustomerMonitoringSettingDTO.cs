/*
 * Links a customer to one object by id and kind. Unlike most types nearby, it carries no
 * [DataContract] or [DataMember] attributes.
 */
using Bradefen.Interfaces.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    public class CustomerMonitoringSettingDTO : BaseDTO
    {
        public int? CustomerI3D { get; set; }
        public int? ObjectI3D { get; set; }
        public CustomerMonitoringSettingType ObjectKind { get; set; }
    }
}
