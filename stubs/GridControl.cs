// Stand-in for a grid package that no registry here serves.
using System;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/grid", "DevExpress.Grid")]

namespace DevExpress.Grid
{
    /// <summary>
    /// A read-only DataGrid showing the rows that FilterString lets through: "[Field]
    /// Between('low','high')", both ends included, or all rows when null.
    /// </summary>
    public class GridControl : DataGrid
    {
        public static readonly DependencyProperty FilterStringProperty = DependencyProperty.Register(
            "FilterString", typeof(string), typeof(GridControl), new PropertyMetadata(null, OnFilterStringChanged));

        public GridControl()
        {
            AutoGenerateColumns = false;
            IsReadOnly = true;
        }

        public string FilterString
        {
            get
            {
                return (string)GetValue(FilterStringProperty);
            }
            set
            {
                SetValue(FilterStringProperty, value);
            }
        }

        public TableView View
        {
            get;
            set;
        }

        static void OnFilterStringChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GridControl grid = (GridControl)d;
            if (e.NewValue == null)
            {
                grid.Items.Filter = null;
                return;
            }
            Match match = Regex.Match((string)e.NewValue, @"\[(\w+)\] Between\('(.*)','(.*)'\)");
            grid.Items.Filter = delegate(object item)
            {
                // Both ends are compared in the field's own type.
                IComparable value = (IComparable)item.GetType().GetProperty(match.Groups[1].Value).GetValue(item, null);
                Type type = value.GetType();
                return value.CompareTo(Convert.ChangeType(match.Groups[2].Value, type)) >= 0
                    && value.CompareTo(Convert.ChangeType(match.Groups[3].Value, type)) <= 0;
            };
        }
    }

    /// <summary>
    /// A text column whose FieldName is both its header and the property it shows.
    /// </summary>
    public class GridColumn : DataGridTextColumn
    {
        public string FieldName
        {
            get
            {
                return (string)Header;
            }
            set
            {
                Header = value;
                Binding = new Binding(value);
            }
        }
    }

    /// <summary>
    /// The grid's table layout, which the DataGrid draws.
    /// </summary>
    public class TableView
    {
    }
}
