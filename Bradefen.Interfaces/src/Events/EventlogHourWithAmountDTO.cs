/*
 * Carries one hour value and the amount counted for it, as two data contract integers that default
 * to zero.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Events
{
    [DataContract]
    public class EventlogHourWithAmountDTO
    {
        [DataMember]
        public int Amount
        {
            get;
            set;
        }

        [DataMember]
        public int Hour
        {
            get;
            set;
        }
    }
}
