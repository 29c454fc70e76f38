/*
 * Shows a PDF through a viewer control bound to the injected view model, which receives the file
 * to display and, on save, the document written into a new memory stream.
 */
using JalvoRix.Model;

namespace JalvoRix.Views.PdfViewerPage;

public partial class PdfViewerPage : ContentPage
{
    private readonly PdfViewerPageViewModel _pdfViewerPageViewModel;

    public PdfViewerPage(PdfViewerPageViewModel pdfViewerPageViewModel)
    {
        InitializeComponent();
        
        _pdfViewerPageViewModel = pdfViewerPageViewModel;
        BindingContext = _pdfViewerPageViewModel;
        // Built-in toolbars are hidden, so printing and saving go through the click handlers
        // below.
        pdfViewerControl.ShowToolbars = false;
    }
    
    public PdfFileInfo PdfFileInfo
    {
        set => _pdfViewerPageViewModel.PdfFileInfo = value;
    }

    void printButton_Clicked(object sender, EventArgs e)
    {
        pdfViewerControl.PrintDocument();
    }

    void saveButton_Clicked(object sender, EventArgs e)
    {
        var documentStream = new MemoryStream();
        pdfViewerControl.SaveDocument(documentStream);
        _pdfViewerPageViewModel.DocumentStream = documentStream;
    }
}
