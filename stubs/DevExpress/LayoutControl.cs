// Stand-in for DevExpress.Xpf.LayoutControl (LayoutControl, LayoutGroup) as used by the connection manager (002),
// built on the WPF TabControl: a group shows its children in a stack (optionally in a GroupBox),
// or, with View="Tabs", as tabs headed by each child group's Header.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace DevExpress.Xpf.LayoutControl
{
    public enum LayoutGroupView
    {
        Group,
        GroupBox,
        Tabs
    }

    public class LayoutGroup : TabControl
    {
        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.Register(nameof(Header), typeof(object), typeof(LayoutGroup));

        public static readonly DependencyProperty OrientationProperty =
            DependencyProperty.Register(nameof(Orientation), typeof(Orientation), typeof(LayoutGroup), new PropertyMetadata(Orientation.Horizontal));

        public object Header
        {
            get => GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }

        public Orientation Orientation
        {
            get => (Orientation)GetValue(OrientationProperty);
            set => SetValue(OrientationProperty, value);
        }

        /// <summary>Set before the children (as XAML attributes are).</summary>
        public LayoutGroupView View { get; set; }

        public void SelectTab(FrameworkElement child)
        {
            SelectedItem = child;
        }

        /// <summary>
        /// View is read only once here, at initialization, so a later change of View leaves the
        /// layout as it was; in DevExpress View is a dependency property and a change re-lays out
        /// the group.
        /// </summary>
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            if (View == LayoutGroupView.Tabs)
            {
                return;
            }

            var panel = new FrameworkElementFactory(typeof(StackPanel));
            panel.SetBinding(StackPanel.OrientationProperty, new Binding(nameof(Orientation)) { RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(LayoutGroup), 1) });
            ItemsPanel = new ItemsPanelTemplate(panel);

            FrameworkElementFactory root = new FrameworkElementFactory(typeof(ItemsPresenter));
            if (View == LayoutGroupView.GroupBox)
            {
                var box = new FrameworkElementFactory(typeof(GroupBox));
                box.SetValue(HeaderedContentControl.HeaderProperty, new TemplateBindingExtension(HeaderProperty));
                box.AppendChild(root);
                root = box;
            }
            Template = new ControlTemplate(typeof(LayoutGroup)) { VisualTree = root };
        }

        // Outside the tab view the children stand in the panel themselves.
        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return View != LayoutGroupView.Tabs ? item is UIElement : base.IsItemItsOwnContainerOverride(item);
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            if (element is TabItem tab && item is LayoutGroup group)
            {
                tab.SetBinding(HeaderedContentControl.HeaderProperty, new Binding(nameof(Header)) { Source = group });
            }
        }
    }

    public class LayoutControl : LayoutGroup
    {
    }
}
