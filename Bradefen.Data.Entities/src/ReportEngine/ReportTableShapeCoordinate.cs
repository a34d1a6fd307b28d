/*
 * The position and size of a table's shape, given as X_Pos, Y_Pos, Height and Width doubles and
 * keyed by GroupTableI3D.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.ReportEngine;

public class ReportTableShapeCoordinate : BaseEntity
{
    [DataMember]
    public virtual int GroupTableI3D { get; set; }

    [DataMember]
    public virtual double X_Pos { get; set; }

    [DataMember]
    public virtual double Y_Pos { get; set; }

    [DataMember]
    public virtual double Height { get; set; }

    [DataMember]
    public virtual double Width { get; set; }
}
