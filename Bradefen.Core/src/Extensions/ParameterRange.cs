/*
 * Holds an immutable offset and length pair that compares, hashes and prints by both fields and
 * can be deconstructed into them.
 */
namespace Bradefen.Core.Extensions
{
    public readonly struct ParameterRange : System.IEquatable<ParameterRange>
    {
        public ParameterRange(int offset, int length)
        {
            this.Offset = offset;
            this.Length = length;
        }

        public int Offset { get; }
        public int Length { get; }

        public void Deconstruct(out int offset, out int length)
        {
            offset = this.Offset;
            length = this.Length;
        }

        public bool Equals(ParameterRange other) =>
            this.Offset == other.Offset && this.Length == other.Length;

        public override bool Equals(object obj) =>
            obj is ParameterRange other && this.Equals(other);

        public override int GetHashCode()
        {
            // Unchecked lets Offset * 397 wrap instead of throwing under checked arithmetic; for
            // example, Offset 1 and Length 2 give 397 ^ 2 = 399.
            unchecked
            {
                return (this.Offset * 397) ^ this.Length;
            }
        }

        public override string ToString() =>
            $"(Offset={this.Offset}, Length={this.Length})";
    }
}
