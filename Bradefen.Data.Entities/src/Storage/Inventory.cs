/*
 * Inventory is a stock count whose Changed flag is raised only by a State that differs from the
 * current one; Name, Type, Date and Groups can change without touching it. Inventory2 is a plain
 * variant with no change tracking, holding InventoryGroup2 entries.
 */
using System;
using System.Collections.Generic;
using TaldaLia.Bradefen.WebServices.Entities.Warehousing.InventoryManagement;

namespace Bradefen.Data.Entities.Storage
{
    [Serializable]
    public class Inventory : BaseEntity
    {
        /// <summary>
        /// Display name for the main storage. InventoryArticle and InventoryGroup fall back to it
        /// when no secondary stock applies.
        /// </summary>
        public const string HEADSTORAGE = "Hauptlager";
        private bool _changed;
        private InventoryState _state;
        /// <summary>
        /// Starts unchanged with an empty, non-null Groups list, so groups can be added right away.
        /// </summary>
        public Inventory()
        {
            _changed = false;

            Groups = new List<InventoryGroup>();
        }
        public virtual string Name
        {
            get;
            set;
        }
        public virtual InventoryType Type
        {
            get;
            set;
        }
        /// <summary>
        /// Setting the value it already holds leaves Changed as it was. Example: state A, set A
        /// again, Changed stays false; set B, Changed becomes true.
        /// </summary>
        public virtual InventoryState State
        {
            get
            {
                return _state;
            }
            set
            {
                if (_state != value)
                {
                    _state = value;

                    _changed = true;
                }
            }
        }
        public virtual DateTime Date
        {
            get;
            set;
        }
        /// <summary>
        /// Writable so callers can clear the flag after saving; it is not cleared here
        /// automatically.
        /// </summary>
        public virtual bool Changed
        {
            get
            {
                return _changed;
            }
            set
            {
                _changed = value;
            }
        }
        public virtual IList<InventoryGroup> Groups
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Also gets an empty Groups list in its constructor, but State here is a plain property and
    /// sets no flag.
    /// </summary>
    public class Inventory2 : BaseEntity
    {
        public Inventory2()
        {
            Groups = new List<InventoryGroup2>();
        }
        public virtual string Name
        {
            get;
            set;
        }
        public virtual InventoryState State
        {
            get;
            set;
        }
        public virtual DateTime Date
        {
            get;
            set;
        }
        public virtual IList<InventoryGroup2> Groups
        {
            get;
            set;
        }
    }
}
