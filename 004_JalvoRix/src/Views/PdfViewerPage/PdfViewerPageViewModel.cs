/*
 * Holds a PDF for display and lets the user save or close it. Shell navigation passes a
 * PdfFileInfo through ApplyQueryAttributes, and its bytes become DocumentStream. Setting
 * DocumentStream copies the stream's bytes back into PdfFileInfo.FileData, which keeps the two in
 * step. The save command writes the stream through the toolkit FileSaver and reports the result in
 * an alert, and the close command navigates back.
 */
using System.Windows.Input;
using JalvoRix.JSCOM;
using JalvoRix.Model;
using JalvoRix.Util;

namespace JalvoRix.Views.PdfViewerPage
{
    public class PdfViewerPageViewModel : BaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// Null until the first non-null assignment through DocumentStream.
        /// </summary>
        MemoryStream _pdfDocumentStream;

        private JavaScriptHandle _javaScriptHandle;
        private Resources _nativeResources;


        public MemoryStream DocumentStream
        {
            get => _pdfDocumentStream;
            set
            {
                // A null assignment is ignored and the previous stream is kept.
                if (value != null)
                {
                    _pdfDocumentStream = value;
                    // ToArray copies the whole buffer whatever the Position is. This writes into
                    // the current PdfFileInfo, so PdfFileInfo must be assigned before
                    // DocumentStream.
                    PdfFileInfo.FileData = _pdfDocumentStream.ToArray();
                    OnPropertyChanged(nameof(DocumentStream));
                }
            }
        }

        public ICommand OnClosePdfViewCommand { get; set; }
        public ICommand OnSavePdfDocumentCommand { get; set; }

        public PdfViewerPageViewModel(JavaScriptHandle jsHandle, Resources nativeResources)
        {
            _javaScriptHandle = jsHandle;
            _nativeResources = nativeResources;
            OnClosePdfViewCommand = new Command(async () => await ClosePdfView());
            OnSavePdfDocumentCommand = new Command(async () => await DownloadPdfAsync());
        }

        public PdfFileInfo PdfFileInfo { get; set; } = new PdfFileInfo();
        public void ApplyQueryAttributes(IDictionary<string, object> query)
        {
             // Resetting first means a query without the key leaves an empty document, not the
             // previous one, and FileData becomes an empty array.
             PdfFileInfo = new PdfFileInfo();
             DocumentStream = new MemoryStream();
            if (query.ContainsKey("PdfFileInfo"))
            {
                PdfFileInfo = query["PdfFileInfo"] as PdfFileInfo ?? new PdfFileInfo();
                // A missing or wrongly typed PdfFileInfo gives an empty stream here, and
                // PdfFileInfo itself is then a new empty one.
                DocumentStream = new MemoryStream(PdfFileInfo?.FileData ?? Array.Empty<byte>());
            }
        }


       

        public async Task DownloadPdfAsync()
        {
            try
            {
                // Without a name, one is built from ContentTypeTitle and the UTC time, with
                // underscores in place of colons, which are not allowed in file names on some
                // platforms.
                if (string.IsNullOrEmpty(PdfFileInfo.FileName))
                {
                    PdfFileInfo.FileName = $"{PdfFileInfo.ContentTypeTitle} {DateTime.UtcNow.ToString("yyyy-MM-dd HH_mm_ss")}.pdf";
                }

                // Rewinding matters because saving reads from the current position, and a stream
                // left at its end would save nothing.
                if (DocumentStream.CanSeek)
                {
                    DocumentStream.Position = 0;
                }

                var fileSaverResult = await CommunityToolkit.Maui.Storage.FileSaver.Default.SaveAsync(
                    PdfFileInfo.FileName,
                    DocumentStream,
                    CancellationToken.None);

                if (fileSaverResult.IsSuccessful)
                {
                    // Update the PdfFileInfo with the actual saved file path
                    if (!string.IsNullOrEmpty(fileSaverResult.FilePath) && !fileSaverResult.FilePath.StartsWith("content://"))
                    {
                        PdfFileInfo.Path = fileSaverResult.FilePath;
                        PdfFileInfo.FileName = Path.GetFileName(fileSaverResult.FilePath);
                    }

                    await Shell.Current.DisplayAlertAsync("Success", "File saved successfully", "OK");
                }
                else
                {
                    // Uses the result's exception message when there is one, otherwise a fixed
                    // text.
                    var errorMessage = fileSaverResult.Exception?.Message ?? "Unknown error occurred while saving file";
                    await Shell.Current.DisplayAlertAsync("Error", errorMessage, "OK");
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown in the try block is reported with the same "Cancelled"
                // alert.
                await Shell.Current.DisplayAlertAsync("Cancelled", "File save was cancelled", "OK");
            }
        }

        public async Task ClosePdfView()
        {
            // The ".." route pops back to the page that opened this one.
            await Shell.Current.GoToAsync("..");
        }
    }
}
