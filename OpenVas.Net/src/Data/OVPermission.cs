/*
 * Permission entity that adds no fields of its own and takes everything from OVEntity.
 */
using OpenVas.Net.API.Data;

namespace OpenVas.Net.Data;

public class OVPermission : OVEntity
{
    
}
