/*
 * Description row for an event id, holding a category string and a typed category, the main text
 * and a second description string.
 */
using TaldaLia.Bradefen.WebServices.Entities.Administration.AssetManagement;
namespace Bradefen.Data.Entities.Monitoring.Nable.AssetManagementEvents;

public class AssetManagementEventlogDescription : BaseEntity
{
    public virtual string EventCategory { get; set; }
    public virtual int EventID { get; set; }
    public virtual string EventDescription { get; set; }
    public virtual AssetManagementEventCategoryType EventCategoryTyp { get; set; }
    public virtual string OptionalDescription { get; set; }
}
