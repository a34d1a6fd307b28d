/*
 * Holds a product that has only a name beyond its base fields.
 */
#region

using System;

#endregion

namespace Bradefen.Data.Entities.CustomerArea.CustomerDetails;

[Serializable]
public class Product : BaseEntity
{
    public virtual string Name { get; set; }
}
