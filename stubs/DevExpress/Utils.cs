// Stand-in for DevExpress.Utils.DefaultBoolean: a three-state flag (true, false, not set).
namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }
}
