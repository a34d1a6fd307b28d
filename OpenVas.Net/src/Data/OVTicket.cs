/*
 * Declares a ticket entity that adds no members of its own to OVEntity.
 */
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using OpenVas.Net.API.Data;
using OpenVas.Net.Data.Requests;
using OpenVas.Net.Data.Responses;

namespace OpenVas.Net.Data;

public class OVTicket : OVEntity
{
}
