// Stand-in for Syncfusion.Maui.PdfViewer (paid): a plain MAUI view that holds the document and tells its page count.
using System;
using System.IO;
using Microsoft.Maui.Controls;
using PdfSharpCore.Pdf.IO;

namespace Syncfusion.Maui.PdfViewer
{
    public enum PageLayoutMode { Continuous }

    public class SfPdfViewer : ContentView
    {
        public static readonly BindableProperty DocumentSourceProperty = BindableProperty.Create(
            nameof(DocumentSource), typeof(object), typeof(SfPdfViewer), null, propertyChanged: (b, o, n) => ((SfPdfViewer)b).Load(n as Stream));

        readonly Label _label = new Label();
        byte[] _document = Array.Empty<byte>();

        public SfPdfViewer() { Content = _label; }

        public object DocumentSource { get => GetValue(DocumentSourceProperty); set => SetValue(DocumentSourceProperty, value); }
        public PageLayoutMode PageLayoutMode { set { } }
        public double ZoomFactor { set { } }
        public bool ShowToolbars { set { } }
        public int PageCount { get; private set; }

        void Load(Stream stream)
        {
            _document = Array.Empty<byte>();
            PageCount = 0;
            if (stream != null)
            {
                var ms = new MemoryStream();
                if (stream.CanSeek) stream.Position = 0;
                stream.CopyTo(ms);
                _document = ms.ToArray();
                if (_document.Length > 0)
                    PageCount = PdfReader.Open(new MemoryStream(_document), PdfDocumentOpenMode.InformationOnly).PageCount;
            }
            _label.Text = $"{PageCount} page(s)";
        }

        public void SaveDocument(Stream stream) => stream.Write(_document, 0, _document.Length);

        /// <summary>The printer is a device: the document is handed to the print folder (PRINT_DIR, else temp/print).</summary>
        public void PrintDocument()
        {
            string dir = Environment.GetEnvironmentVariable("PRINT_DIR") ?? Path.Combine(Path.GetTempPath(), "print");
            Directory.CreateDirectory(dir);
            File.WriteAllBytes(Path.Combine(dir, $"print-{DateTime.Now:yyyyMMdd-HHmmss-fff}.pdf"), _document);
        }
    }
}
