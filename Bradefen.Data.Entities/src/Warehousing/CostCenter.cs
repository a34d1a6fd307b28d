/*
 * Defines a cost center with number, description and state. ToString returns a combined display
 * text.
 */
using System;

namespace Bradefen.Data.Entities.Warehousing
{
    [Serializable]
    public class CostCenter : PersistedEntity
    {
        #region Properties

        public virtual int I3D { get; set; }

        public virtual int State { get; set; }

        public virtual string Number { get; set; }

        public virtual string Description { get; set; }

        /// <summary>
        /// DisplayText joins the two strings, so Number "4711" and Description "Sales" give "4711
        /// (Sales)". A null Description concatenates as empty, giving "4711 ()".
        /// </summary>
        public virtual string DisplayText { get { return Number + " (" + Description + ")"; } }

        #endregion

        public override string ToString()
        {
            return DisplayText;
        }
    }
}
