/*
 * Holds one setting as an I3D key plus one nullable slot per value type (int, DateTime, double,
 * bool, decimal, text, large text), and unlike its neighbours it has no BaseEntity base.
 */
namespace Bradefen.DAO.TemporaryEntities;

public class ApplicationSetting
{
    public int I3D
    {
        get;
        set;
    }

    public int? ValueInt
    {
        get;
        set;
    }

    public System.DateTime? ValueDateTime
    {
        get;
        set;
    }

    public double? ValueFloat
    {
        get;
        set;
    }

    public bool? ValueBool
    {
        get;
        set;
    }

    public decimal? ValueDecimal
    {
        get;
        set;
    }

    public string Description
    {
        get;
        set;
    }

    public string ValueText
    {
        get;
        set;
    }

    public string ValueLargeText
    {
        get;
        set;
    }
}
