/*
 * Request body with a BarcodeI3D, the integer NewState to apply and a free-text Reason, all marked
 * as DataMember fields.
 */
using System.Runtime.Serialization;
using System.ServiceModel.Web;
using Bradefen.Interfaces.Administration.Settings;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class UpdateBarcodeStateRequest {

        [DataMember]
        public int BarcodeI3D { get; set; }
        [DataMember]
        public int NewState { get; set; }
        [DataMember]
        public string Reason { get; set; }
    }
}
