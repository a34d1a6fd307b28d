/*
 * Header control that exposes an icon, a caption text and an arbitrary extra content object as
 * dependency properties, so its XAML markup and the views using it can bind or style them; the
 * constructor only loads the markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace TaldaLia.misc.ConnectionManager.Controls;

/// <summary>
/// Interaction logic for HeaderControl.xaml
/// </summary>
public partial class HeaderControl : UserControl
{
    /// <summary>
    /// Each registration defaults to null, and the CLR wrappers below only forward to GetValue and
    /// SetValue, so any logic added to their setters would be bypassed when a binding sets the
    /// value.
    /// </summary>
    public static readonly DependencyProperty IconProperty =
        DependencyProperty.Register(nameof(Icon), typeof(ImageSource), typeof(HeaderControl), new PropertyMetadata(default(ImageSource)));

    public static readonly DependencyProperty CaptionProperty =
        DependencyProperty.Register(nameof(Caption), typeof(string), typeof(HeaderControl), new PropertyMetadata(default(string)));

    public static readonly DependencyProperty AdditionalContentProperty = DependencyProperty.Register(nameof(AdditionalContent), typeof(object), typeof(HeaderControl), new PropertyMetadata(default(object)));

    public HeaderControl()
    {
        InitializeComponent();
    }

    public ImageSource Icon
    {
        get => (ImageSource)GetValue(IconProperty);
        set => SetValue(IconProperty, value);
    }

    public string Caption
    {
        get => (string)GetValue(CaptionProperty);
        set => SetValue(CaptionProperty, value);
    }

    public object AdditionalContent
    {
        get => GetValue(AdditionalContentProperty);
        set => SetValue(AdditionalContentProperty, value);
    }
}
