/*
 * A named value of any type T, keyed by an I3D.
 */
namespace Bradefen.Interfaces.Helpers
{
    public interface IGenericValueClass<T>
    {
        int I3D { get; set; }
        string Name { get; set; }
        T Value { get; set; }
    }
}
