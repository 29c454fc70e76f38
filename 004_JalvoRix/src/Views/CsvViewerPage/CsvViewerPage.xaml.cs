/*
 * Displays a CSV file passed in through Shell navigation and lets the user save it. The view model
 * receives a `CsvFileInfo` as a query parameter and decodes its bytes as UTF-8. It parses the text
 * into rows keyed by header name and appends them to `CsvData` for binding. Its commands either
 * navigate back or save the file's original bytes through the file saver.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Maui.Storage;
using Microsoft.Maui.Controls;
using JalvoRix.Model;

namespace JalvoRix.Views.CsvViewerPage;

public partial class CsvViewerPage : ContentPage
{
    public CsvViewerPage(CsvViewerPageViewModel viewModel)
    {
        InitializeComponent();
        this.BindingContext = viewModel;
    }
}

public class CsvViewerPageViewModel : BaseViewModel, IQueryAttributable
{
    public ICommand OnCloseCsvViewCommand { get; }
    public ICommand OnSaveCsvCommand { get; }
    public CsvFileInfo CsvFileInfo { get; set; }
    /// <summary>
    /// Each row maps header name to field text, and adding rows raises collection-change
    /// notifications for the bound view.
    /// </summary>
    public ObservableCollection<Dictionary<string, string>> CsvData { get; set; } = new ObservableCollection<Dictionary<string, string>>();

    public CsvViewerPageViewModel()
    {
        OnCloseCsvViewCommand = new Command(async () =>
        {
            await Shell.Current.GoToAsync("..");
        });

        OnSaveCsvCommand = new Command(async () =>
        {
            await SaveCsvFileAsync();
        });
    }

    /// <summary>
    /// Shell calls this with navigation parameters, and rows load only when the "CsvFileInfo" key
    /// is present.
    /// </summary>
    public void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        if (query.ContainsKey("CsvFileInfo"))
        {
            CsvFileInfo = query["CsvFileInfo"] as CsvFileInfo;
            string filecontent = System.Text.Encoding.UTF8.GetString(CsvFileInfo.FileData);
            LoadCsv(filecontent);
        }
    }

    void LoadCsv(string csv)
    {
        // Only '\n' separates lines, so with CRLF input every line keeps a trailing '\r'. For
        // example, "a,b\r\n1,2" gives headers "a" and "b\r" and the row {a:"1", "b\r":"2"}.
        var lines = csv.Split('\n');

        if (lines.Length == 0)
            return;

        // Headers are split on every comma, while data rows go through the quote-aware splitter.
        var headers = lines[0].Split(',');

        for (int i = 1; i < lines.Length; i++)
        {
            var values = SplitCsvLine(lines[i]);

            // Rows whose field count differs from the header are dropped silently, including a
            // blank last line.
            if (values.Length == headers.Length)
            {
                var row = new Dictionary<string, string>();

                for (int j = 0; j < headers.Length; j++)
                {
                    // If two headers share a name, the later column's value replaces the earlier
                    // one.
                    row[headers[j]] = values[j];
                }

                CsvData.Add(row);
            }
        }
    }

    /// <summary>
    /// A quote flips `inQuotes`, and the quotes stay in the field text. For example, `a,"b,c",d`
    /// gives ["a", "\"b,c\"", "d"]. An empty line yields one empty field.
    /// </summary>
    private static string[] SplitCsvLine(string line)
    {
        var fields = new List<string>();
        var current = new System.Text.StringBuilder();
        bool inQuotes = false;
        foreach (char c in line)
        {
            if (c == '"')
                inQuotes = !inQuotes;
            if (c == ',' && !inQuotes)
            {
                fields.Add(current.ToString());
                current.Clear();
            }
            else
            {
                current.Append(c);
            }
        }
        fields.Add(current.ToString());
        return fields.ToArray();
    }

    private async Task SaveCsvFileAsync()
    {
        // Writes the original `FileData` bytes, not the parsed rows, with `Path` as the initial
        // folder suggested to the picker.
        var result = await FileSaver.Default.SaveAsync(CsvFileInfo.Path, CsvFileInfo.FileName, new MemoryStream(CsvFileInfo.FileData));
        if (result.IsSuccessful)
        {
            await Shell.Current.DisplayAlertAsync("Success", "CSV saved successfully", "OK");
        }
        else
        {
            await Shell.Current.DisplayAlertAsync("Error", result.Exception?.Message ?? "Unknown error", "OK");
        }
    }
}
