using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.RecurringScriptMethods;

class FixGdataActiveDevices : BaseRecurringScriptMethod
{
    public override IEnumerable<string> GetScripts()
    {
        // Active-device rows must be deleted before their device information rows, because this
        // join needs those rows. Both queries are limited to AVProduct 1.
        yield return
            "DELETE GD\r\n"
            + "FROM AntivirusActiveDevices GD\r\n"
            + "JOIN AntivirusDeviceInformation GDI\r\n"
            + "ON GD.DeviceI3D = GDI.DeviceI3D\r\n"
            + "WHERE GDI.AVProduct = 1 AND DATEDIFF(DAY, GDI.LastGatewayStart, GETDATE()) > 45";

        yield return
            "DELETE FROM AntivirusDeviceInformation\r\n"
            + "WHERE AVProduct = 1 AND DATEDIFF(DAY, LastGatewayStart, GETDATE()) > 45";
    }
}
