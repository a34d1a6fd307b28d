/*
 * Request body carrying a whole WebMenuConfigGroup object plus the IsVisible flag to set on it.
 */
using Bradefen.Data.Entities.WebSuite.Administration.Settings;
using Bradefen.Interfaces.Administration.Settings;
using System.ServiceModel.Web;

namespace Bradefen.Host.RestRequests
{
    public class UpdateVisibilityOfWebMenuConfigGroupRequest
    {
        public WebMenuConfigGroup Group { get; set; }
        public bool IsVisible { get; set; }
    }
}
