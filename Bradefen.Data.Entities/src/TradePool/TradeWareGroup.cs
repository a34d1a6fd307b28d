using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.TradePool
{
    /// <summary>
    /// TradeWareGroup object.
    /// </summary>
    [Serializable]
    public class TradeWareGroup
    {       
        /// <summary>
        /// Name
        /// </summary>
        virtual public string Name { get; set; }

        /// <summary>
        /// Parent
        /// </summary>
        virtual public TradeWareGroup Parent { get; set; }

        /// <summary>
        /// ChildList
        /// </summary>
        virtual public List<TradeWareGroup> ChildList { get; set; }

        /// <summary>
        /// Constructor for class TradeWareGroup with name
        /// </summary>
        public TradeWareGroup(string name)
        {
            // Top-level group; ChildList stays null until set by the caller.
            Name = name;
            Parent = null;
        }

        /// <summary>
        /// Constructor for class TradeWareGroup with name and parent
        /// </summary>
        public TradeWareGroup(string name, TradeWareGroup parent)
        {
            // Setting Parent does not add this group to the parent's ChildList.
            Name = name;
            Parent = parent;
        }
    }
}
