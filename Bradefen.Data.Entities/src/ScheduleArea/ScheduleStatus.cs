/*
 * Pairs a Name with an integer Value and a Selected flag; ToString returns Name, so an instance
 * shows as its name as text.
 */
using System;

namespace Bradefen.Data.Entities.ScheduleArea
{
    [Obsolete("Use class from Entities/Sales/Calendar namespace.")]
    public class ScheduleStatus
    {
        public string Name { get; set; }
        public int Value { get; set; }
        public bool Selected { get; set; }


        public ScheduleStatus(string name, int value)
        {
            Name = name;
            Value = value;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
