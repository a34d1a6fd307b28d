/*
 * Records one object a user opened: its caption, object kind and I3D, an entry kind, the user,
 * when the entry was created, an optional closing time and whether it is a favorite.
 */
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.MyBradefen;

public class LatestUsedBradefenObject : BaseEntity
{
    public string Caption { get; set; }

    public int ObjectI3D { get; set; }

    public BradefenObjectKindNumeric ObjectKind { get; set; }

    public LatestUsedBradefenObjectKind Kind { get; set; }

    public int AppUserI3D { get; set; }

    public DateTime CreatedDate { get; set; }

    public DateTime? ClosedDate { get; set; }

    public bool IsFavorite { get; set; }
}
