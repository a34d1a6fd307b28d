/*
 * Pairs a web link action with its reminder options. The options are read from the action's
 * Options JSON text with DataContractJsonSerializer when the object is constructed.
 */
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using Bradefen.Data.Entities.Mailings;
using Bradefen.Data.Entities.WebLinks;

namespace Bradefen.Host.AspNetCore.HostedServices;

public class ReminderAction
{
    public WebLinkAction Action
    {
        get;
        set;
    }
    public ReminderOptions Option
    {
        get;
        set;
    }

    /// <summary>
    /// The action's Options must hold JSON text for ReminderOptions. A null Options makes
    /// Encoding.GetBytes throw, and malformed JSON makes ReadObject throw, both from this
    /// constructor.
    /// </summary>
    public ReminderAction(WebLinkAction action)
    {
        Action = action;
        using (MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(Action.Options)))
        {
            DataContractJsonSerializer dataContractJsonSerializer = new DataContractJsonSerializer(typeof(ReminderOptions));
            memoryStream.Position = 0;
            Option = (ReminderOptions)dataContractJsonSerializer.ReadObject(memoryStream);
        }
    }
}
