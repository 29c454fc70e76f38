/*
 * Code-behind for a MAUI data logger page that binds an injected view model, sets up a Syncfusion
 * data grid, and handles a row of chip-like toggle buttons. The constructor wires the view model
 * and subscribes to the grid's Loaded event; that handler then switches the grid's live update
 * mode once a view exists. Each log-type button handler flips the button between a transparent,
 * white-text look and a filled look with its own text color, and the colors themselves are the
 * only toggle state. A row-height handler lets data rows grow to fit their content.
 */
using Microsoft.Maui.Layouts;

using Syncfusion.Maui.Data;
using Syncfusion.Maui.DataGrid;

namespace JalvoRix.Views;

public partial class DataLoggerPage : ContentPage
{
    #region Constructor and Variables
    /// <summary>
    /// Injected view model; the same instance becomes the page's BindingContext, so XAML bindings
    /// resolve against it.
    /// </summary>
    private DataLoggerPageViewModel _dataLoggerPageViewModel;

    public DataLoggerPage(DataLoggerPageViewModel dataLoggerPageViewModel)
    {
        this.InitializeComponent();

        // Only on Windows are the flex layout's children pushed to the end of the main axis; other
        // platforms keep the justification set in XAML.
        if (DeviceInfo.Platform == DevicePlatform.WinUI)
        {
            flexLayout.JustifyContent = FlexJustify.End;
        }
        _dataLoggerPageViewModel = dataLoggerPageViewModel;
        BindingContext = _dataLoggerPageViewModel;
        // The grid's View is read in the Loaded handler, not here, because it may not exist yet
        // during construction.
        dataGrid.Loaded += SfDataGrid_Loaded;
    }


    #endregion

    #region Data Grid LiveData Update
    /// <summary>
    /// Runs the change on the main thread and silently skips it when the grid or its View is null.
    /// AllowDataShaping makes sorting, filtering and grouping reapply as bound items change.
    /// </summary>
    private async void SfDataGrid_Loaded(object sender, EventArgs e)
    {
        await MainThread.InvokeOnMainThreadAsync(() =>
        {
            if (dataGrid?.View != null)
                dataGrid.View.LiveDataUpdateMode = LiveDataUpdateMode.AllowDataShaping;
        });
    }
    #endregion

    #region OnAppearing and OnDisappearing
    protected override void OnAppearing()
    {
        base.OnAppearing();
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
    }
    #endregion

    #region Toggle ChipButton Methods

    /// <summary>
    /// Toggle rule shared by every log-type button: a transparent background means off, and any
    /// other background counts as on. For example, the first click turns the button #135ca7 with
    /// black text, and the second click returns it to transparent with white text.
    /// </summary>
    private void VciLogType_Clicked(object sender, EventArgs e)
    {
        var Button = sender as Button;

        if (Button.BackgroundColor.Equals(Colors.Transparent))
        {
            Button.BackgroundColor = Color.FromArgb("#135ca7");
            Button.TextColor = Colors.Black;
        }
        else
        {
            Button.BackgroundColor = Colors.Transparent;
            Button.TextColor = Colors.White;
        }
    }

    private void JavaScriptLogType_Clicked(object sender, EventArgs e)
    {
        var Button = sender as Button;

        if (Button.BackgroundColor.Equals(Colors.Transparent))
        {
            Button.BackgroundColor = Color.FromArgb("#135ca7");
            Button.TextColor = Colors.Green;
        }
        else
        {
            Button.BackgroundColor = Colors.Transparent;
            Button.TextColor = Colors.White;
        }
    }

    private void ErrorLogType_Clicked(object sender, EventArgs e)
    {
        var Button = sender as Button;

        if (Button.BackgroundColor.Equals(Colors.Transparent))
        {
            Button.BackgroundColor = Color.FromArgb("#135ca7");
            Button.TextColor = Colors.Red;
        }
        else
        {
            Button.BackgroundColor = Colors.Transparent;
            Button.TextColor = Colors.White;
        }
    }

    private void SensorsLogType_Clicked(object sender, EventArgs e)
    {
        var Button = sender as Button;

        if (Button.BackgroundColor.Equals(Colors.Transparent))
        {
            Button.BackgroundColor = Color.FromArgb("#135ca7");
            Button.TextColor = Colors.Blue;
        }
        else
        {
            Button.BackgroundColor = Colors.Transparent;
            Button.TextColor = Colors.White;
        }
    }

    private void UpdateLogType_Clicked(object sender, EventArgs e)
    {
        var Button = sender as Button;

        if (Button.BackgroundColor.Equals(Colors.Transparent))
        {
            Button.BackgroundColor = Color.FromArgb("#135ca7");
            Button.TextColor = Colors.Purple;
        }
        else
        {
            Button.BackgroundColor = Colors.Transparent;
            Button.TextColor = Colors.White;
        }
    }

    /// <summary>
    /// Only rows still at the grid's default RowHeight are touched. Row 0 keeps that height, and
    /// every other row gets its intrinsic content height, with Handled set so the grid uses that
    /// value.
    /// </summary>
    private void dataGrid_QueryRowHeight(object sender, DataGridQueryRowHeightEventArgs e)
    {
        //Queries the row height for specific rows.
        if (e.Height != dataGrid.RowHeight) return;

        if (e.RowIndex != 0)
        {
            e.Height = e.GetIntrinsicRowHeight(e.RowIndex, false);
            e.Handled = true;
        }
    }

    /// <summary>
    /// Same toggle as the other buttons, with orange text when on.
    /// </summary>
    private void BatteryVoltageLogType_Clicked(object sender, EventArgs e)
    {
        var Button = sender as Button;

        if (Button.BackgroundColor.Equals(Colors.Transparent))
        {
            Button.BackgroundColor = Color.FromArgb("#135ca7");
            Button.TextColor = Colors.Orange;
        }
        else
        {
            Button.BackgroundColor = Colors.Transparent;
            Button.TextColor = Colors.White;
        }
    }

    /// <summary>
    /// Same toggle, with blue-violet text when on.
    /// </summary>
    private void VciUpdateLogType_Clicked(object sender, EventArgs e)
    {
        var Button = sender as Button;

        if (Button.BackgroundColor.Equals(Colors.Transparent))
        {
            Button.BackgroundColor = Color.FromArgb("#135ca7");
            Button.TextColor = Colors.BlueViolet;
        }
        else
        {
            Button.BackgroundColor = Colors.Transparent;
            Button.TextColor = Colors.White;
        }
    }

    #endregion 
}
