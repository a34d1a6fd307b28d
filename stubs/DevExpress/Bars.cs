// Stand-in for DevExpress.Xpf.Bars.BarNameScope as used by the connection manager (002): the attached
// IsScopeOwner flag, which marks where bar names are looked up. The stand-in has no bars, so it only holds the value.
using System.Windows;

namespace DevExpress.Xpf.Bars
{
    public static class BarNameScope
    {
        public static readonly DependencyProperty IsScopeOwnerProperty = DependencyProperty.RegisterAttached(
            "IsScopeOwner", typeof(bool?), typeof(BarNameScope), new PropertyMetadata(null));

        public static bool? GetIsScopeOwner(DependencyObject element) => (bool?)element.GetValue(IsScopeOwnerProperty);

        public static void SetIsScopeOwner(DependencyObject element, bool? value) => element.SetValue(IsScopeOwnerProperty, value);
    }
}
