/*
 * An empty class with no attributes, no base type and no members.
 */
namespace OpenVas.Net.Data.Requests;

public class CreatePermissionRequest
{
    
}
