// Stand-in for DevExpress.Xpf.Editors.TextEdit (with its event arguments) and PasswordBoxEdit as used by the connection manager (002),
// built on the WPF TextBox: EditValue follows the text once the Validate handlers accept it.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors
{
    /// <summary>
    /// Unlike DevExpress, these arguments have no IsCancel, so an EditValueChanging handler cannot
    /// cancel the change.
    /// </summary>
    public class EditValueChangingEventArgs : RoutedEventArgs
    {
        public EditValueChangingEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; }

        public object NewValue { get; }
    }

    public class EditValueChangedEventArgs : RoutedEventArgs
    {
        public EditValueChangedEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; }

        public object NewValue { get; }
    }

    public class ValidationEventArgs : RoutedEventArgs
    {
        public ValidationEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; }

        public bool IsValid { get; set; } = true;

        public object ErrorContent { get; private set; }

        /// <summary>
        /// In this stub SetError only records the error and leaves IsValid true, so the text is
        /// still accepted and no tooltip appears; in DevExpress SetError also marks the value
        /// invalid.
        /// </summary>
        public void SetError(object errorContent)
        {
            ErrorContent = errorContent;
        }
    }

    public delegate void EditValueChangingEventHandler(object sender, EditValueChangingEventArgs e);

    public delegate void EditValueChangedEventHandler(object sender, EditValueChangedEventArgs e);

    public delegate void ValidationEventHandler(object sender, ValidationEventArgs e);

    public class TextEdit : TextBox
    {
        public static readonly DependencyProperty EditValueProperty = DependencyProperty.Register(
            nameof(EditValue), typeof(object), typeof(TextEdit),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnEditValueChanged));

        private bool _updatingText;

        public event EditValueChangingEventHandler EditValueChanging;

        public event EditValueChangedEventHandler EditValueChanged;

        public event ValidationEventHandler Validate;

        public object EditValue
        {
            get => GetValue(EditValueProperty);
            set => SetValue(EditValueProperty, value);
        }

        /// <summary>The inner text box; the stand-in is its own.</summary>
        public TextBox EditCore => this;

        private static void OnEditValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var edit = (TextEdit)d;
            var text = e.NewValue?.ToString() ?? string.Empty;
            if (edit.Text != text)
            {
                // A value set from outside: the handlers see the old text before it changes.
                edit.EditValueChanging?.Invoke(edit, new EditValueChangingEventArgs(e.OldValue, e.NewValue));
                edit._updatingText = true;
                edit.Text = text;
                edit._updatingText = false;
            }
            edit.EditValueChanged?.Invoke(edit, new EditValueChangedEventArgs(e.OldValue, e.NewValue));
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            if (_updatingText)
            {
                return;
            }

            var args = new ValidationEventArgs(Text);
            Validate?.Invoke(this, args);
            ToolTip = args.IsValid ? null : args.ErrorContent;
            if (!args.IsValid)
            {
                return;
            }

            EditValueChanging?.Invoke(this, new EditValueChangingEventArgs(EditValue, Text));
            EditValue = Text;
        }
    }

    /// <summary>A WPF PasswordBox whose password can be bound through EditValue.</summary>
    public class PasswordBoxEdit : ContentControl
    {
        public static readonly DependencyProperty EditValueProperty = DependencyProperty.Register(
            nameof(EditValue), typeof(object), typeof(PasswordBoxEdit),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnEditValueChanged));

        private readonly PasswordBox _passwordBox = new();

        public PasswordBoxEdit()
        {
            Content = _passwordBox;
            _passwordBox.PasswordChanged += (_, _) => EditValue = _passwordBox.Password;
        }

        public object EditValue
        {
            get => GetValue(EditValueProperty);
            set => SetValue(EditValueProperty, value);
        }

        private static void OnEditValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var box = ((PasswordBoxEdit)d)._passwordBox;
            var password = e.NewValue?.ToString() ?? string.Empty;
            if (box.Password != password)
            {
                box.Password = password;
            }
        }
    }
}
