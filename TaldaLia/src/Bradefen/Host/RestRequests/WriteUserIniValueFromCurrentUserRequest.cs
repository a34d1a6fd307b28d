/*
 * Request body naming a Region and a Section and giving the Value to write there.
 */
using System.ServiceModel.Web;
using Bradefen.Interfaces.Administration.Settings;

namespace Bradefen.Host.RestRequests
{
    public class WriteUserIniValueFromCurrentUserRequest {

        public string Region { get; set; }
        public string Section { get; set; }
        public string Value { get; set; }
    }
}
