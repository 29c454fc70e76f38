// Stand-in for Syncfusion.Maui.DataGrid (paid): a plain MAUI view listing the rows with one label per column.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Syncfusion.Maui.Data;

namespace Syncfusion.Maui.Data
{
    public enum LiveDataUpdateMode { AllowDataShaping }
    public class CollectionViewAdv
    {
        internal CollectionViewAdv() { }
        public LiveDataUpdateMode LiveDataUpdateMode { set { } }
    }
}

namespace Syncfusion.Maui.DataGrid
{
    public enum AutoGenerateColumnsMode { None, Reset }
    public enum ColumnWidthMode { Auto, FitByCell, Fill }
    public enum GridLinesVisibility { None }
    public enum DataGridSortingMode { Multiple }
    public enum DataGridSelectionMode { None }

    public class DataGridStyle
    {
        public Color FreezePaneLineColor { set { } }
        public Color HeaderRowBackground { set { } }
        public Color RowBackground { get; set; }
        public Color AlternateRowBackground { get; set; }
        public Color GridLineColor { set { } }
    }

    public class DataGridTextColumn : BindableObject
    {
        public static readonly BindableProperty VisibleProperty = BindableProperty.Create(nameof(Visible), typeof(bool), typeof(DataGridTextColumn), true);
        public string HeaderText { set { } }
        public string MappingName { get; set; }
        public ColumnWidthMode ColumnWidthMode { set { } }
        public TextAlignment CellTextAlignment { get; set; }
        public bool Visible { get => (bool)GetValue(VisibleProperty); set => SetValue(VisibleProperty, value); }
    }

    public class DataGridQueryRowHeightEventArgs : EventArgs
    {
        readonly SfDataGrid _grid;
        internal DataGridQueryRowHeightEventArgs(SfDataGrid grid, int rowIndex) { _grid = grid; RowIndex = rowIndex; Height = grid.RowHeight; }
        public int RowIndex { get; }
        public double Height { get; set; }
        public bool Handled { get; set; }
        /// <summary>Height that fits the row's longest cell text, at about 60 characters a line.</summary>
        public double GetIntrinsicRowHeight(int rowIndex, bool excludeHiddenColumns)
        {
            var item = _grid.ItemsSource?.Cast<object>().ElementAtOrDefault(rowIndex - 1);
            int lines = item == null ? 1 : _grid.VisibleColumns(item).Max(c => Math.Max(1, ((_grid.CellText(item, c.MappingName)?.Length ?? 0) + 59) / 60));
            return Math.Max(_grid.RowHeight, lines * 20 + 8);
        }
    }

    public class SfDataGrid : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(
            nameof(ItemsSource), typeof(IEnumerable), typeof(SfDataGrid), null, propertyChanged: (b, o, n) => ((SfDataGrid)b).Rebuild());

        readonly CollectionView _list = new CollectionView();

        public SfDataGrid()
        {
            Content = _list;
            _list.ItemTemplate = new RowTemplateSelector(this);
        }

        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public ObservableCollection<DataGridTextColumn> Columns { get; } = new ObservableCollection<DataGridTextColumn>();
        public DataGridStyle DefaultStyle { get; set; } = new DataGridStyle();
        public AutoGenerateColumnsMode AutoGenerateColumnsMode { get; set; } = AutoGenerateColumnsMode.Reset;
        public ColumnWidthMode ColumnWidthMode { set { } }
        public GridLinesVisibility HeaderGridLinesVisibility { set { } }
        public GridLinesVisibility GridLinesVisibility { set { } }
        public bool AllowResizingColumns { set { } }
        public DataGridSortingMode SortingMode { set { } }
        public DataGridSelectionMode SelectionMode { set { } }
        public double RowHeight { get; } = 48;
        public CollectionViewAdv View { get; private set; }
        public event EventHandler<DataGridQueryRowHeightEventArgs> QueryRowHeight;

        void Rebuild()
        {
            View = ItemsSource == null ? null : new CollectionViewAdv();
            _list.ItemsSource = ItemsSource;
        }

        internal IEnumerable<DataGridTextColumn> VisibleColumns(object item)
        {
            if (Columns.Count > 0 || AutoGenerateColumnsMode == AutoGenerateColumnsMode.None)
                return Columns.Where(c => c.Visible);
            IEnumerable<string> names = item is IDictionary<string, string> d ? d.Keys : item.GetType().GetProperties().Select(p => p.Name);
            return names.Select(n => new DataGridTextColumn { MappingName = n });
        }

        internal string CellText(object item, string name) => item is IDictionary<string, string> d
            ? (d.TryGetValue(name, out var v) ? v : null)
            : item.GetType().GetProperty(name)?.GetValue(item)?.ToString();

        internal View CreateRow(object item)
        {
            var row = new HorizontalStackLayout { Spacing = 8, Padding = 4 };
            foreach (var c in VisibleColumns(item))
                row.Children.Add(new Label { Text = CellText(item, c.MappingName), HorizontalTextAlignment = c.CellTextAlignment, LineBreakMode = LineBreakMode.WordWrap });
            int index = ItemsSource.Cast<object>().ToList().IndexOf(item) + 1;
            var args = new DataGridQueryRowHeightEventArgs(this, index);
            QueryRowHeight?.Invoke(this, args);
            if (args.Handled) row.HeightRequest = args.Height;
            if (DefaultStyle.RowBackground != null)
                row.BackgroundColor = index % 2 == 0 && DefaultStyle.AlternateRowBackground != null ? DefaultStyle.AlternateRowBackground : DefaultStyle.RowBackground;
            return row;
        }

        class RowTemplateSelector : DataTemplateSelector
        {
            readonly SfDataGrid _grid;
            public RowTemplateSelector(SfDataGrid grid) { _grid = grid; }
            protected override DataTemplate OnSelectTemplate(object item, BindableObject container) => new DataTemplate(() => _grid.CreateRow(item));
        }
    }
}
