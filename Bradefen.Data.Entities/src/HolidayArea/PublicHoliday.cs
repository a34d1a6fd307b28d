/*
 * One public holiday, with its date, text, status and the FederalState it belongs to;
 * [Serializable] lets binary-style serializers handle it.
 */
using System;
using Bradefen.Data.Entities.States;

namespace Bradefen.Data.Entities.HolidayArea
{
    [Serializable]
    public class PublicHoliday : PersistedEntity
    {
        public virtual int I3D { get; set; }
        public virtual DateTime Datum { get; set; }
        public virtual string Text { get; set; }
        public virtual int Status { get; set; }
        public virtual FederalState FederalState { get; set; }
    }
}
