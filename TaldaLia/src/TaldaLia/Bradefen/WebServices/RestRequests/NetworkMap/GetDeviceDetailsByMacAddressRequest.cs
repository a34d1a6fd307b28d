/*
 * Request body listing devices to look up, each entry pairing a CustomerI3D with a MacAddress
 * string; neither class carries DataContract attributes.
 */
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.RestRequests.NetworkMap
{
    public class GetDeviceDetailsByMacAddressRequest
    {
        public List<GetDeviceDetailsByMacAddressRequestDeviceDetails> Devices { get; set; }
    }

    public class GetDeviceDetailsByMacAddressRequestDeviceDetails
    {
        public int CustomerI3D { get; set; }
        public string MacAddress { get; set; }
    }
}
