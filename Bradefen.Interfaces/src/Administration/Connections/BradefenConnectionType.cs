/*
 * Lists two connection types, SQL Server and web services, as data contract members 0 and 1.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Administration.Connections
{
    [DataContract]
    public enum BradefenConnectionType
    {
        [EnumMember()]
        SqlServer = 0,

        [EnumMember()]
        BradefenWebServices = 1,
    }
}
