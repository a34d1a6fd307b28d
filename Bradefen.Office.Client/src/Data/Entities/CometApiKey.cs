/*
 * An API key string with how many times it has been used and when it was last used.
 */
using System;

namespace Bradefen.Office.Client.Data.Entities;

public class CometApiKey : Entity
{
    public virtual string ApiKey { get; set; }

    public virtual int TimesUsed { get; set; }
    
    public virtual DateTime LastUsedTimestamp { get; set; }
}
