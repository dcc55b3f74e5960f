// Stand-in for an editors package that no registry here serves.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/editors", "DevExpress.Editors")]

namespace DevExpress.Editors
{
    /// <summary>
    /// A number box: its text shows EditValue, and what is typed goes into EditValue for the
    /// binding to convert.
    /// </summary>
    public class SpinEdit : TextBox
    {
        public static readonly DependencyProperty EditValueProperty = DependencyProperty.Register(
            "EditValue", typeof(object), typeof(SpinEdit), new PropertyMetadata(null, OnEditValueChanged));

        public object EditValue
        {
            get
            {
                return GetValue(EditValueProperty);
            }
            set
            {
                SetValue(EditValueProperty, value);
            }
        }

        public bool IsFloatValue
        {
            get;
            set;
        }

        static void OnEditValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((SpinEdit)d).Text = Convert.ToString(e.NewValue);
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            EditValue = Text;
        }
    }
}
