// Stand-in for Syncfusion.Pdf (paid): the members the app calls; pages are drawn with PdfSharpCore into a real PDF.
using System;
using System.Collections.Generic;
using System.IO;
using PdfSharpCore.Drawing;
using Microsoft.Maui.Graphics;
using Syncfusion.Drawing;
using Syncfusion.Pdf.Graphics;

namespace Syncfusion.Drawing
{
    public struct RectangleF
    {
        public float X, Y, Width, Height;
        public RectangleF(float x, float y, float w, float h) { X = x; Y = y; Width = w; Height = h; }
        public float Bottom => Y + Height;
    }
}

namespace Syncfusion.Pdf
{
    public class PdfDocument
    {
        internal readonly PdfSharpCore.Pdf.PdfDocument Doc = new PdfSharpCore.Pdf.PdfDocument();
        public PdfDocument() { Pages = new PdfPageCollection(this); }
        public PdfPageSettings PageSettings { get; } = new PdfPageSettings();
        public PdfPageCollection Pages { get; }
        public int PageCount => Pages.Count;

        public void Save(Stream stream)
        {
            foreach (var p in Pages.List) p.Graphics.Close();
            Doc.Save(stream, false);
        }

        public void Close(bool completely) => Doc.Close();
    }

    public class PdfPageSettings { public PdfMargins Margins { get; } = new PdfMargins(); }
    public class PdfMargins { public float All { get; set; } = 40; }

    public class PdfPageCollection
    {
        readonly PdfDocument _doc;
        internal readonly List<PdfPage> List = new List<PdfPage>();
        internal PdfPageCollection(PdfDocument doc) { _doc = doc; }
        public int Count => List.Count;
        public PdfPage this[int index] => List[index];

        public PdfPage Add()
        {
            var page = _doc.Doc.AddPage();
            page.Width = XUnit.FromPoint(595);
            page.Height = XUnit.FromPoint(842);
            var p = new PdfPage(_doc, page, _doc.PageSettings.Margins.All);
            List.Add(p);
            return p;
        }

        internal PdfPage Next(PdfPage page)
        {
            int i = List.IndexOf(page);
            return i >= 0 && i + 1 < List.Count ? List[i + 1] : Add();
        }
    }

    public class PdfPage
    {
        internal readonly PdfDocument Document;
        internal PdfPage(PdfDocument doc, PdfSharpCore.Pdf.PdfPage page, float margin)
        {
            Document = doc;
            Graphics = new PdfGraphics(page, margin);
        }
        public PdfGraphics Graphics { get; }
    }
}

namespace Syncfusion.Pdf.Graphics
{
    public class PdfGraphics
    {
        readonly PdfSharpCore.Pdf.PdfPage _page;
        readonly float _margin;
        XGraphics _gfx;
        internal PdfGraphics(PdfSharpCore.Pdf.PdfPage page, float margin)
        {
            _page = page;
            _margin = margin;
            ClientSize = new SizeF((float)page.Width.Point - 2 * margin, (float)page.Height.Point - 2 * margin);
        }
        public SizeF ClientSize { get; }
        internal XGraphics Gfx => _gfx ??= XGraphics.FromPdfPage(_page);
        internal void Close() { _gfx?.Dispose(); _gfx = null; }

        public void DrawRectangle(PdfBrush brush, RectangleF rect) =>
            Gfx.DrawRectangle(brush.Brush, rect.X + _margin, rect.Y + _margin, rect.Width, rect.Height);

        internal void DrawString(string s, PdfFont font, PdfBrush brush, float x, float y) =>
            Gfx.DrawString(s, font.XFont, brush.Brush, x + _margin, y + _margin, XStringFormats.TopLeft);
    }

    public enum PdfFontFamily { Helvetica }
    public enum PdfFontStyle { Regular, Bold }
    public enum PdfTextAlignment { Left, Center, Right }
    public enum PdfLayoutBreakType { FitElement }
    public enum PdfLayoutType { Paginate, OnePage }

    public abstract class PdfFont
    {
        static readonly XGraphics Measure = XGraphics.CreateMeasureContext(new XSize(2000, 2000), XGraphicsUnit.Point, XPageDirection.Downwards);
        internal XFont XFont;
        internal float LineHeight => (float)XFont.GetHeight();
        public SizeF MeasureString(string text)
        {
            var size = Measure.MeasureString(text ?? string.Empty, XFont);
            return new SizeF((float)size.Width, LineHeight);
        }
    }

    public class PdfStandardFont : PdfFont
    {
        public PdfStandardFont(PdfFontFamily family, float size, PdfFontStyle style = PdfFontStyle.Regular)
        {
            XFont = new XFont("DejaVu Sans Condensed", size, style == PdfFontStyle.Bold ? XFontStyle.Bold : XFontStyle.Regular);
        }
    }

    public class PdfBrush { internal XBrush Brush; internal PdfBrush(XBrush b) { Brush = b; } }
    public static class PdfBrushes
    {
        public static PdfBrush Black { get; } = new PdfBrush(XBrushes.Black);
        public static PdfBrush LightGray { get; } = new PdfBrush(XBrushes.LightGray);
    }

    public class PdfStringFormat { public PdfTextAlignment Alignment { get; set; } }

    public class PdfLayoutFormat
    {
        public PdfLayoutBreakType Break { set { } }
        public PdfLayoutType Layout { get; set; }
    }

    public class PdfLayoutResult
    {
        internal PdfLayoutResult(PdfPage page, RectangleF bounds) { Page = page; Bounds = bounds; }
        public PdfPage Page { get; }
        public RectangleF Bounds { get; }
    }

    public class PdfTextElement
    {
        public PdfTextElement(string text) { Text = text ?? string.Empty; }
        public string Text { get; set; }
        public PdfBrush Brush { get; set; } = PdfBrushes.Black;
        public PdfFont Font { get; set; }
        public PdfStringFormat StringFormat { get; set; } = new PdfStringFormat();

        public PdfLayoutResult Draw(PdfPage page, PointF location, PdfLayoutFormat format)
        {
            if (StringFormat.Alignment == PdfTextAlignment.Right)
            {
                // Right alignment at a point: the point is the right edge of a single line.
                var size = Font.MeasureString(Text);
                page.Graphics.DrawString(Text, Font, Brush, location.X - size.Width, location.Y);
                return new PdfLayoutResult(page, new RectangleF(location.X - size.Width, location.Y, size.Width, size.Height));
            }
            return Draw(page, new RectangleF(location.X, location.Y, page.Graphics.ClientSize.Width - location.X, 0), format);
        }

        /// <summary>Wraps the text to the width; lines past the bottom (or the given height) go on to the next page.</summary>
        public PdfLayoutResult Draw(PdfPage page, RectangleF bounds, PdfLayoutFormat format)
        {
            var lines = Wrap(Text, bounds.Width);
            float lh = Font.LineHeight, y = bounds.Y, top = y, width = 0;
            float bottom = bounds.Height > 0 ? Math.Min(bounds.Bottom, page.Graphics.ClientSize.Height) : page.Graphics.ClientSize.Height;
            foreach (var line in lines)
            {
                if (y + lh > bottom && y > top && format?.Layout != PdfLayoutType.OnePage)
                {
                    page = page.Document.Pages.Next(page);
                    y = top = 0;
                    bottom = page.Graphics.ClientSize.Height;
                }
                page.Graphics.DrawString(line, Font, Brush, bounds.X, y);
                width = Math.Max(width, Font.MeasureString(line).Width);
                y += lh;
            }
            return new PdfLayoutResult(page, new RectangleF(bounds.X, top, width, y - top));
        }

        List<string> Wrap(string text, float maxWidth)
        {
            var lines = new List<string>();
            foreach (var para in text.Replace("\r", "").Split('\n'))
            {
                string line = string.Empty;
                foreach (var word in para.Split(' '))
                {
                    string candidate = line.Length == 0 ? word : line + " " + word;
                    if (line.Length > 0 && Font.MeasureString(candidate).Width > maxWidth)
                    {
                        lines.Add(line);
                        line = word;
                    }
                    else line = candidate;
                }
                lines.Add(line);
            }
            return lines;
        }
    }
}
