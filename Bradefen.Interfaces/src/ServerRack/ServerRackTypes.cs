/*
 * A single enum listing rack sizes, each with a German description used as display text.
 */
using System.ComponentModel;

namespace Bradefen.Interfaces.ServerRack
{
    /// <summary>
    /// Members have no explicit values, so the number is the position in the list and not the
    /// height: ServerRack4He = 0, ServerRack10He = 3, ServerRack48He = 17; adding a size in the
    /// middle shifts every value after it, and the trailing comma after the last member is allowed
    /// by C#.
    /// </summary>
    public enum ServerRackTypes
    {
        [Description("Wandschrank 4HE")]
        ServerRack4He,
        [Description("Wandschrank 6HE")]
        ServerRack6He,
        [Description("Wandschrank 9HE")]
        ServerRack9He,
        [Description("Wandschrank 10HE")]
        ServerRack10He,
        [Description("Wandschrank 12HE")]
        ServerRack12He,
        [Description("Serverschrank 15HE")]
        ServerRack15He,
        [Description("Serverschrank 16HE")]
        ServerRack16He,
        [Description("Serverschrank 18HE")]
        ServerRack18He,
        [Description("Serverschrank 20HE")]
        ServerRack20He,
        [Description("Serverschrank 22HE")]
        ServerRack22He,
        [Description("Serverschrank 24HE")]
        ServerRack24He,
        [Description("Serverschrank 26HE")]
        ServerRack26He,
        [Description("Serverschrank 28HE")]
        ServerRack28He,
        [Description("Serverschrank 32HE")]
        ServerRack32He,
        [Description("Serverschrank 38HE")]
        ServerRack38He,
        [Description("Serverschrank 40HE")]
        ServerRack40He,
        [Description("Serverschrank 42HE")]
        ServerRack42He,
        [Description("Serverschrank 48HE")]
        ServerRack48He,
    }
}
