/*
 * Plain, non-serialized filter whose criteria are all nullable: customer, subscribing employee,
 * object id and kind, and an own-only flag.
 */
namespace Bradefen.Interfaces.SocialMedia
{
    public class SocialMediaFilter
    {
        public int? CustomerI3D { get; set; }

        public int? OnlySubscribedFromEmployeeI3D { get; set; }

        public int? ObjectI3D { get; set; }

        public BradefenObjectKindNumeric? ObjectKind { get; set; }

        public bool? OnlyOwn { get; set; }
    }
}
