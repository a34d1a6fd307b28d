// Stand-in for Caliburn.Micro.IWindowManager and WindowManager (the WPF platform part of
// Caliburn.Micro, not served). Finds the view of a view model by Caliburn's naming convention
// (Namespace.XViewModel -> Namespace.XView, same assembly), binds it to the model by x:Name (Caliburn's
// conventions: a property to the element's main property, a method to a button's click), puts it
// in a window titled by DisplayName, attaches and activates the screen, and deactivates it on close.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace Caliburn.Micro
{
    public interface IWindowManager
    {
        bool? ShowDialog(object rootModel);

        void ShowWindow(object rootModel);
    }

    public class WindowManager : IWindowManager
    {
        private static readonly DependencyProperty IsDialogProperty =
            DependencyProperty.RegisterAttached("IsDialog", typeof(bool), typeof(WindowManager));

        internal static bool IsDialog(Window window) => (bool)window.GetValue(IsDialogProperty);

        public bool? ShowDialog(object rootModel)
        {
            var window = CreateWindow(rootModel);
            window.SetValue(IsDialogProperty, true);
            window.Owner = Application.Current?.Windows.OfType<Window>().FirstOrDefault(w => w.IsActive && w != window);
            return window.ShowDialog();
        }

        public void ShowWindow(object rootModel)
        {
            CreateWindow(rootModel).Show();
        }

        private static Window CreateWindow(object rootModel)
        {
            var view = LocateView(rootModel);
            var window = view as Window ?? new Window
            {
                Content = view,
                SizeToContent = SizeToContent.WidthAndHeight,
                WindowStartupLocation = WindowStartupLocation.CenterScreen
            };

            window.DataContext = rootModel;
            Bind(rootModel, view);
            if (rootModel is IHaveDisplayName && BindingOperations.GetBinding(window, Window.TitleProperty) == null)
                window.SetBinding(Window.TitleProperty, nameof(IHaveDisplayName.DisplayName));

            if (rootModel is IViewAware viewAware)
                viewAware.AttachView(window, null);
            if (rootModel is IActivate activate)
                _ = activate.ActivateAsync();
            if (rootModel is IDeactivate deactivate)
                window.Closed += (s, e) => _ = deactivate.DeactivateAsync(true);

            return window;
        }

        private static FrameworkElement LocateView(object model)
        {
            var modelType = model.GetType();
            var viewTypeName = modelType.FullName.EndsWith("ViewModel")
                ? modelType.FullName.Substring(0, modelType.FullName.Length - "Model".Length)
                : modelType.FullName + "View";
            var viewType = modelType.Assembly.GetType(viewTypeName);
            if (viewType == null)
                return new TextBlock { Text = "Cannot find view for " + modelType + "." };
            return (FrameworkElement)Activator.CreateInstance(viewType);
        }

        /// <summary>
        /// Binds each element named after a public property of the model to it (check boxes to
        /// IsChecked, text boxes and text blocks to Text, images to Source, other content controls
        /// to Content); a button named after a public parameterless method calls it on click.
        /// Elements already bound keep their binding.
        /// </summary>
        private static void Bind(object model, FrameworkElement view)
        {
            view.DataContext = model;
            foreach (var element in NamedElements(view))
            {
                var property = model.GetType().GetProperty(element.Name, BindingFlags.Public | BindingFlags.Instance);
                if (property != null)
                {
                    var target = TargetProperty(element);
                    if (target == null || BindingOperations.GetBinding(element, target) != null)
                        continue;

                    var binding = new Binding(property.Name)
                    {
                        Mode = property.CanWrite ? BindingMode.Default : BindingMode.OneWay
                    };
                    if (element is TextBox)
                        binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
                    element.SetBinding(target, binding);
                    continue;
                }

                var method = model.GetType().GetMethod(element.Name, BindingFlags.Public | BindingFlags.Instance, Type.EmptyTypes);
                if (method != null && element is ButtonBase button)
                    button.Click += (s, e) => method.Invoke(model, null);
            }
        }

        private static DependencyProperty TargetProperty(FrameworkElement element)
        {
            switch (element)
            {
                case ToggleButton _:
                    return ToggleButton.IsCheckedProperty;
                case TextBox _:
                    return TextBox.TextProperty;
                case TextBlock _:
                    return TextBlock.TextProperty;
                case Image _:
                    return Image.SourceProperty;
                case ContentControl _:
                    return ContentControl.ContentProperty;
                default:
                    return null;
            }
        }

        private static IEnumerable<FrameworkElement> NamedElements(DependencyObject parent)
        {
            foreach (var child in LogicalTreeHelper.GetChildren(parent).OfType<DependencyObject>())
            {
                if (child is FrameworkElement element && !string.IsNullOrEmpty(element.Name))
                    yield return element;
                foreach (var descendant in NamedElements(child))
                    yield return descendant;
            }
        }
    }
}
