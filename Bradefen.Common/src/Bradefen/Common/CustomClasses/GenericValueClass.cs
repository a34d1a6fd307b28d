/*
 * Pairs a display name with a value of any type. I3D is not set by the constructor and stays 0
 * until assigned.
 */
using Bradefen.Interfaces.Helpers;

namespace Bradefen.Common.CustomClasses
{
    /// <summary>
    /// A named value for selection lists.
    /// </summary>
    public class GenericValueClass<T> : IGenericValueClass<T>
    {
        public GenericValueClass(string name, T value)
        {
            Name = name;
            Value = value;
        }

        public int I3D { get; set; }

        public string Name { get; set; }

        public T Value { get; set; }
    }
}
