/*
 * Holds a named interest with its own I3D key.
 */
using System;

namespace Bradefen.Data.Entities.CustomerArea.CustomerDetails;

[Serializable]
public class Interest : PersistedEntity
{
    public virtual int I3D { get; set; }

    public virtual string Name { get; set; }
}
