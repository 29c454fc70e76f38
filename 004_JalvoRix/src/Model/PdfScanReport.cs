/*
 * Renders a diagnostic scan report into one Syncfusion PDF document owned by the instance. The
 * constructor creates the document, its first page and the fonts, BuildScanReportPdf lays out the
 * sections from top to bottom, and GetDtcScanReportBytes saves and closes it, so calls must follow
 * that order. Every drawing helper returns a PdfLayoutResult, and its Bounds.Bottom becomes the y
 * position of the next element, which chains the layout together. The page field is shared drawing
 * state: helpers add pages or move it to the page where pagination ended, and each later draw goes
 * to whatever page it holds.
 */
using JalvoRix.JSCOM;
using Syncfusion.Drawing;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using VehicleDiagnostics;
using Microsoft.Extensions.Logging;
using System.Text.RegularExpressions;

namespace JalvoRix.Model
{
    public class PdfScanReport
    {
        private PdfDocument document;
        /// <summary>
        /// Current target page for every draw; SystemsDtcHeader, SystemDtcsInformation and
        /// FreezeFrameInformation move it forward when content runs past the bottom of a page.
        /// </summary>
        private PdfPage page;
        private PdfFont dtcFont;
        private PdfFont dtcStatusFont;
        private PdfFont systemFont;
        private PdfFont textFont;
        private PdfFont headerFont;
        private PdfFont dtcHeaderFont;
        /// <summary>
        /// May be null, and every log call uses ?., so logging is optional.
        /// </summary>
        private ILogger<PdfScanReport> _logger;

        public PdfScanReport(ILogger<PdfScanReport> logger = null)
        {
            document = new PdfDocument();
            // The 20-point margins make Graphics.ClientSize smaller than the page, and every
            // right-alignment and page-fit check below measures against that client size.
            document.PageSettings.Margins.All = 20;
            page = document.Pages.Add();

            dtcFont = new PdfStandardFont(PdfFontFamily.Helvetica, 10, PdfFontStyle.Bold);
            // The 6-point font for the status text printed under each DTC code.
            dtcStatusFont = new PdfStandardFont(PdfFontFamily.Helvetica, 6);
            systemFont = new PdfStandardFont(PdfFontFamily.Helvetica, 10, PdfFontStyle.Bold);
            textFont = new PdfStandardFont(PdfFontFamily.Helvetica, 10);
            // The 8-point font for the light gray "DTC Found" and "Description" column headers.
            dtcHeaderFont = new PdfStandardFont(PdfFontFamily.Helvetica, 8);
            headerFont = new PdfStandardFont(PdfFontFamily.Helvetica, 12, PdfFontStyle.Bold);
            _logger = logger;
        }

        public static string FormatScanReportName(JsonScanReportData scanData)
        {
            // Replaces every ':' and '/' with '_', so "DD/MM/YYYY HH:MM" becomes "DD_MM_YYYY
            // HH_MM" and the name carries no path separators or colons.
            string cleanTime = Regex.Replace(scanData.eventTime, @"[:\/]", "_");

            // Fields are joined with single spaces and are not cleaned further; a null description
            // or title interpolates as an empty slot.
            return $"{scanData.vehicleDescription} {scanData.title} {cleanTime}.pdf";
        }

        /// <summary>
        /// Turns "A/B/C time" into "C-B-A time" by reversing the three slash-separated date parts,
        /// e.g. "DD/MM/YYYY HH:MM" becomes "YYYY-MM-DD HH:MM".
        /// </summary>
        public static string FormatScanReportEventTime(string scanReportEventTime)
        {
            if (scanReportEventTime.Contains("/"))
            {
                // Needs exactly one space, so "DD/MM/YYYY HH:MM AM" splits into three parts and
                // comes back unchanged; so does any value without '/' or without exactly three
                // date parts.
                var datesTime = scanReportEventTime.Split(' ');
                if (datesTime.Length == 2)
                {
                    string[] reportDate = datesTime[0].Split('/');
                    if (reportDate.Length == 3)
                    {
                        scanReportEventTime = $"{reportDate[2]}-{reportDate[1]}-{reportDate[0]} {datesTime[1]}";
                    }
                }
            }

            return scanReportEventTime;
        }

        /// <summary>
        /// Unlike FormatScanReportEventTime, it finds the year as the four-character date part and
        /// writes it first, followed by the other two parts in their original order.
        /// </summary>
        public static string NormalizeScanReportEventTime(string scanReportEventTime)
        {
            if (scanReportEventTime.Contains("/"))
            {
                var datesTime = scanReportEventTime.Split(' ');
                if (datesTime.Length == 2)
                {
                    string[] reportDate = datesTime[0].Split('/');
                    if (reportDate.Length == 3)
                    {
                        // The middle part is checked first: "A/YYYY/B T" becomes "YYYY-A-B T".
                        if (reportDate[1].Length == 4)
                        {
                            scanReportEventTime = $"{reportDate[1]}-{reportDate[0]}-{reportDate[2]} {datesTime[1]}";
                        }
                        else if (reportDate[2].Length == 4)
                        {
                            // "A/B/YYYY T" becomes "YYYY-A-B T"; when neither part has four
                            // characters the input is returned unchanged.
                            scanReportEventTime = $"{reportDate[2]}-{reportDate[0]}-{reportDate[1]} {datesTime[1]}";
                        }
                    }
                }
            }

            return scanReportEventTime;
        }

        /// <summary>
        /// Fixed section order: shop header, vehicle, optional notes, MIL status, then one block
        /// per system. Each section label is drawn at the same y as its content, in the gutter left
        /// of shopInfoRightX.
        /// </summary>
        public void BuildScanReportPdf(JsonUserProfile userProfile, JsonScanReportData scanReportData)
        {
            var troubleCodesList = scanReportData.systems;
            
            // Left edge of the content column. Labels are right-aligned against it at
            // shopInfoRightX - (width + 5), leaving a 5-point gap; trailing spaces in the label
            // strings are measured too and push each label further left.
            float shopInfoRightX = 95;
            DateTime reportDateTime;
            string reportDate = string.Empty;
            // Parsed with the current culture; if parsing fails, reportDate stays empty and the
            // header gets an empty date string.
            if (DateTime.TryParse(scanReportData.eventTime, out reportDateTime))
            {
                // 12-hour clock with an AM/PM designator, e.g. "YYYY-MM-DD hh:mm:ss PM".
                reportDate = reportDateTime.ToString("yyyy-MM-dd hh:mm:ss tt");
            }
            PdfLayoutResult result = ShopInformation(userProfile, scanReportData.title, reportDate, shopInfoRightX);
            
            string vehicleTitle = "Vehicle   ";
            SizeF titleSize = systemFont.MeasureString(vehicleTitle);
            // The label and VehicleInformation both start 25 points below the shop block, so they
            // share one row.
            DrawTextLine(vehicleTitle, systemFont, PdfBrushes.Black, new PointF(shopInfoRightX - (titleSize.Width + 5), result.Bounds.Bottom + 25));
            result = VehicleInformation(scanReportData.vin, scanReportData.vehicleDescription, shopInfoRightX, result.Bounds.Bottom + 25);
            
            // The whole Notes section, label included, is skipped when notes is empty.
            if (!scanReportData.notes.Equals(string.Empty))
            {
                string noteTitle = "Notes  ";
                SizeF noteTitleSize = systemFont.MeasureString(noteTitle);
                DrawTextLine(noteTitle, systemFont, PdfBrushes.Black, new PointF(shopInfoRightX - (noteTitleSize.Width + 5), result.Bounds.Bottom + 15));
                result = TextInformation(scanReportData.notes, shopInfoRightX, result.Bounds.Bottom + 15);
            }

            string milStatusTitle = "Mil Status  ";
            SizeF milStatusSize = systemFont.MeasureString(milStatusTitle);
            DrawTextLine(milStatusTitle, systemFont, PdfBrushes.Black, new PointF(shopInfoRightX - (milStatusSize.Width + 5), result.Bounds.Bottom + 15));
            result = MilInformation(scanReportData.milValues, shopInfoRightX, result.Bounds.Bottom + 15.5f);
            
            string diagnosticTitle = "Vehicle Systems &  ";
            SizeF diagTitleSize = systemFont.MeasureString(diagnosticTitle);
            string diagCodeTitle = "Codes Found  ";
            SizeF diagCodeTitleSize = systemFont.MeasureString(diagCodeTitle);
            // The two-line label sits at offsets 15 and 24, and the first system header also
            // starts 15 below, so the label lines up beside the first gray band.
            DrawTextLine(diagnosticTitle, systemFont, PdfBrushes.Black, new PointF(shopInfoRightX - (diagTitleSize.Width + 5), result.Bounds.Bottom + 15));
            DrawTextLine(diagCodeTitle, systemFont, PdfBrushes.Black, new PointF(shopInfoRightX - (diagCodeTitleSize.Width + 5), result.Bounds.Bottom + 24));
            foreach (var system in troubleCodesList)
            {
                // Each header starts 15 points below whatever the previous system drew, whether a
                // DTC table or a status line.
                result = SystemsDtcHeader(system.systemName, shopInfoRightX, result.Bounds.Bottom+15);
                if (system.troubleCodes.Count > 0)
                {
                    result = SystemDtcsInformation(system.troubleCodes, shopInfoRightX, result.Bounds.Bottom + 2, scanReportData.showFF);
                    _logger?.LogInformation($"Finished writing DTCs for {system.systemName}");
                }
                else
                {
                    // A system with no trouble codes shows its status text, or "Not Available"
                    // when status is null.
                    string status = system.status ?? "Not Available";
                    result = DrawTextLine(status, textFont, PdfBrushes.Black, new PointF(shopInfoRightX+2, result.Bounds.Bottom + 5));
                }
            }

        }

        /// <summary>
        /// Shop name and contact lines go at xPosition; title and date go against the right margin.
        /// A missing profile or missing site details turn every field into an empty string, so a
        /// null userInfo gives blank lines and not an exception.
        /// </summary>
        private PdfLayoutResult ShopInformation(JsonUserProfile userInfo, string title, string date, float xPosition, float yPosition = 0)
        {
            string shopName = userInfo?.userSiteDetails?.siteName ?? string.Empty;
            string addressLine1 = userInfo?.userSiteDetails?.addressLine1 ?? string.Empty;
            string addressLine2 = userInfo?.userSiteDetails?.addressLine2 ?? string.Empty;
            string city = userInfo?.userSiteDetails?.city ?? string.Empty;
            string state = userInfo?.userSiteDetails?.stateCd ?? string.Empty;
            string zipCode = userInfo?.userSiteDetails?.zipCode ?? string.Empty;
            string phoneNumber = userInfo?.userSiteDetails?.phoneNumber ?? string.Empty;
            string email = userInfo?.userSiteDetails?.emailAddress ?? string.Empty;
            title = title ?? string.Empty;

            // Draw the shop name
            DrawTextLine(shopName, headerFont, PdfBrushes.Black, new PointF(xPosition, yPosition));

            // Event date/time
            PdfLayoutResult result = null;
            if (title != string.Empty)
            {
                result = DrawRightAlignedInformation(title, headerFont, yPosition);
                // The date's layout result is discarded, so with a title present the address
                // starts below the title, not below the date.
                DrawRightAlignedInformation(date, textFont, result.Bounds.Bottom + 2);
            }
            else
            {
                result = DrawRightAlignedInformation(date, textFont, yPosition);
            }

            // Address lines chain from the bottom of the right-aligned block, because the shop
            // name's result is never captured.
            result = DrawTextLine(addressLine1, textFont, PdfBrushes.Black, new PointF(xPosition, result.Bounds.Bottom + 2));
            if (addressLine2 != string.Empty)
            {
                result = DrawTextLine(addressLine2, textFont, PdfBrushes.Black, new PointF(xPosition, result.Bounds.Bottom + 2));
            }

            // With all three parts empty this draws a string of two spaces.
            result = DrawTextLine(city + " " + state + " " + zipCode, textFont, PdfBrushes.Black, new PointF(xPosition, result.Bounds.Bottom + 2));
            if (phoneNumber.Length > 0)
            {
                result = DrawTextLine("Ph: " + phoneNumber, textFont, PdfBrushes.Black, new PointF(xPosition, result.Bounds.Bottom + 2));
            }
            result = DrawTextLine(email, textFont, PdfBrushes.Black, new PointF(xPosition, result.Bounds.Bottom + 2));

            return result;
        }

        // Draws text with word wrapping
        private PdfLayoutResult DrawTextLine(string text, PdfFont font, PdfBrush pdfBrush, PointF location)
        {
            // Paginate layout lets text that overflows the page continue on following pages. The
            // result reports the page and bounds where drawing ended, but the page field is not
            // updated here, so callers that must follow the flow read result.Page or the last page
            // themselves.
            PdfLayoutFormat format = new PdfLayoutFormat();
            format.Break = PdfLayoutBreakType.FitElement;
            format.Layout = PdfLayoutType.Paginate;

            PdfTextElement textElement = new PdfTextElement(text);
            textElement.Brush = pdfBrush;
            textElement.Font = font;
            PdfStringFormat stringFormat = new PdfStringFormat();
            textElement.StringFormat = stringFormat;
        
            return textElement.Draw(page, location, format);
        }

        // Draws text with word wrapping
        private PdfLayoutResult DrawTextRectangle(string text, PdfFont font, PdfBrush pdfBrush, RectangleF location)
        {
            // Same as DrawTextLine except the text is laid out in the rectangle and wraps at its
            // width; it serves the fixed-width DTC, description, status and freeze-frame title
            // boxes.
            PdfLayoutFormat format = new PdfLayoutFormat();
            format.Break = PdfLayoutBreakType.FitElement;
            format.Layout = PdfLayoutType.Paginate;

            PdfTextElement textElement = new PdfTextElement(text);
            textElement.Brush = pdfBrush;
            textElement.Font = font;
            PdfStringFormat stringFormat = new PdfStringFormat();
            textElement.StringFormat = stringFormat;
            
            return textElement.Draw(page, location, format);
        }

        /// <summary>
        /// With Right alignment the location marks the text's right edge, so x = client width -
        /// xOffset puts the text flush with the right margin when xOffset is 0. Unlike the other
        /// two draw helpers, no Break type is set.
        /// </summary>
        private PdfLayoutResult DrawRightAlignedInformation(string text, PdfFont font, float yPosition, float xOffset = 0)
        {
            float width = page.Graphics.ClientSize.Width;
            float yPos = yPosition;
            PdfLayoutFormat format = new PdfLayoutFormat();
            format.Layout = PdfLayoutType.Paginate;
            PdfTextElement textElement = new PdfTextElement(text);
            textElement.Brush = PdfBrushes.Black;
            textElement.Font = font;
            PdfStringFormat stringFormat = new PdfStringFormat();
            stringFormat.Alignment = PdfTextAlignment.Right;
            textElement.StringFormat = stringFormat;
            PointF location = new PointF(width - xOffset, yPos);

            return textElement.Draw(page, location, format);
        }

        private PdfLayoutResult VehicleInformation(string vehicleVin, string vehicleDescrption, float xPosition, float yPosition)
        {
            // The description is drawn in bold, and "VIN: " plus the VIN goes 2 points below it;
            // the result of the VIN line is returned.
            PdfLayoutResult result = DrawTextLine(vehicleDescrption, systemFont, PdfBrushes.Black, new PointF(xPosition, yPosition));
            result = DrawTextLine("VIN: " + vehicleVin, textFont, PdfBrushes.Black, new PointF(xPosition, result.Bounds.Bottom + 2));

            return result;
        }

        private PdfLayoutResult TextInformation(string textInformation, float xPosition, float yPosition)
        {
            return DrawTextLine(textInformation, textFont, PdfBrushes.Black, new PointF(xPosition, yPosition));
        }

        private PdfLayoutResult MilInformation(JsonMilInformation milInfo, float xPosition, float yPosition)
        {
            // Writes the MIL status line, then one line per entry: name, a colon, four spaces,
            // value, a space, unit, e.g. "Name:    12 unit".
            PdfLayoutResult result = DrawTextLine("Mil Status: " + milInfo.milStatus, textFont, PdfBrushes.Black, new PointF(xPosition, yPosition));
            foreach (JsonNVUInformation milInfoInfo in milInfo.milInformation)
            {
                // A null unit is replaced by an empty string on the record itself, so rendering
                // changes the caller's data.
                milInfoInfo.unit = milInfoInfo.unit != null ? milInfoInfo.unit : string.Empty;
                string info = milInfoInfo.name + ":    " + milInfoInfo.value + " " + milInfoInfo.unit;
                result = DrawTextLine(info, textFont, PdfBrushes.Black, new PointF(xPosition, result.Bounds.Bottom + 2));
            }

            return result;
        }

        /// <summary>
        /// Draws a title box ffTitleWidth wide and 30 tall, then one row per parameter with the
        /// name at xPosition and the value at xPosition + ffTitleWidth + 5 on the same y.
        /// </summary>
        private PdfLayoutResult FreezeFrameInformation(JsonFreezeFrameRecord freezeFrame, float xPosition, float ffTitleWidth, float yPosition)
        {
            // A null or empty title is replaced by "Freeze Frame" on the record itself.
            freezeFrame.title = freezeFrame.title != null && freezeFrame.title != string.Empty ? freezeFrame.title : "Freeze Frame";
            PdfLayoutResult result = DrawTextRectangle(freezeFrame.title, headerFont, PdfBrushes.Black, new RectangleF(xPosition, yPosition, ffTitleWidth, 30));
            foreach (JsonFreezeFrameParam parameter in freezeFrame.parameterList)
            {
                // Each row starts 2 points below the previous result, which is the value when one
                // was drawn and the name otherwise.
                yPosition = result.Bounds.Bottom + 2;
                result = DrawTextLine(parameter.name, textFont, PdfBrushes.Black, new PointF(xPosition, yPosition));
                if (parameter.value.Length > 0)
                {
                    result = DrawTextLine(parameter.value, textFont, PdfBrushes.Black, new PointF(xPosition + ffTitleWidth + 5, yPosition));
                }

                // Pagination inside a draw may have added pages; pointing page at the last one
                // keeps later rows and the caller on the newest page.
                page = document.Pages[document.PageCount - 1];
            }

            return result;
        }

        private PdfLayoutResult SystemsDtcHeader(string systemName, float xPosition, float yPosition)
        {
            float whiteSpizeSize = 20;
            // Needs room for the 20-point band plus 25 more points; when y + 45 goes past the
            // client height, a new page is started and y resets to 5.
            if (yPosition+(whiteSpizeSize + 25) > page.Graphics.ClientSize.Height)
            {
                this.page = document.Pages.Add();
                yPosition = 5;
            }

            
            // The gray band is drawn first, so the name printed 6 right and 5 down from its corner
            // lands on top of it.
            page.Graphics.DrawRectangle(PdfBrushes.LightGray, new RectangleF(xPosition, yPosition, page.Graphics.ClientSize.Width, whiteSpizeSize));
            PdfLayoutResult result = DrawTextLine(systemName, systemFont, PdfBrushes.Black, new PointF(xPosition+6, yPosition+5));
      
            // The result comes from the name text, so the next element is measured from the bottom
            // of the text, not the bottom of the band.
            return result;
        }

        private PdfLayoutResult SystemDtcsInformation(List<JsonTroubleCodeRecord> troubleCodes, float xPositionOffset, float yPosition, bool showFF = false)
        {
            // The DTC column takes one fifth of the width right of xPositionOffset, and the
            // description column takes the rest less 35 points. With a client width of 555 and an
            // offset of 95: dtcTitleWidth is 92, descriptionTitleWidth is 555 - 95 - 127 = 333,
            // and the description starts at 92 + 95 + 5 = 192.
            float dtcTitleWidth = (page.Graphics.ClientSize.Width - xPositionOffset) / 5;
            float descriptionTitleWidth = page.Graphics.ClientSize.Width - xPositionOffset - (dtcTitleWidth + 35);
          
            float xPosition = dtcTitleWidth + xPositionOffset + 5;
            float availableWhiteSpace = yPosition - page.Graphics.ClientSize.Height;

            // Draw header for table
            DrawTextLine("DTC Found", dtcHeaderFont, PdfBrushes.LightGray, new PointF(xPositionOffset + 2, yPosition+5));
            PdfLayoutResult result = DrawTextLine("Description", dtcHeaderFont, PdfBrushes.LightGray, new PointF(xPosition, yPosition + 5));

            foreach (JsonTroubleCodeRecord trouble in troubleCodes)
            {
                // A row starts 4 points below the previous result when more than 35 points remain;
                // otherwise a new page is added and the row starts at y 5, with the whole client
                // height available.
                availableWhiteSpace = page.Graphics.ClientSize.Height - result.Bounds.Bottom;
                if (availableWhiteSpace > 35)
                {
                    yPosition = result.Bounds.Bottom + 4;
                }
                else
                {
                    this.page = document.Pages.Add();
                    yPosition = 5;
                    availableWhiteSpace = page.Graphics.ClientSize.Height - yPosition;
                }

                SizeF dtcTitleSize = systemFont.MeasureString(trouble.troubleCode.code);

                PdfLayoutResult dtcResult = DrawTextRectangle(trouble.troubleCode.code.ToUpper(), headerFont, PdfBrushes.Black, new RectangleF(xPositionOffset+2, yPosition, dtcTitleWidth, 450));
                // The description box is as tall as the remaining space, while the code box is
                // fixed at 450 and the status box at 100.
                PdfLayoutResult descriptionResult = DrawTextRectangle(trouble.troubleCode.description, headerFont, PdfBrushes.Black, new RectangleF(xPosition, yPosition, descriptionTitleWidth, availableWhiteSpace));
                // The status goes 1 point below the code, in the 6-point font, inside the DTC
                // column.
                PdfLayoutResult statusResult = DrawTextRectangle(trouble.troubleCode.status, dtcStatusFont, PdfBrushes.Black, new RectangleF(xPositionOffset+2, yPosition + dtcResult.Bounds.Height+1, dtcTitleWidth, 100));
                // The row ends at the taller column: the description wins only when it is taller
                // than code and status stacked; otherwise the status result is kept.
                result = statusResult;
                if (descriptionResult.Bounds.Height > (statusResult.Bounds.Height + dtcResult.Bounds.Height))
                {
                    result = descriptionResult;
                }

                // Follows pagination so that freeze frames and the next row go to the page where
                // this row finished.
                page = result.Page;
                if (showFF)
                {
                    foreach (JsonFreezeFrameRecord freezeFrame in trouble.freezeFrames)
                    {
                        // Freeze frames sit in the description column, each 3 points below the
                        // previous one; their title width is 65 less than the column, so values
                        // start at xPosition + descriptionTitleWidth - 60.
                        result = FreezeFrameInformation(freezeFrame, xPosition, descriptionTitleWidth - 65, result.Bounds.Bottom + 3);
                    }
                }
            }

            return result;
        }

        public byte[] GetDtcScanReportBytes()
        {
            // Saves, then closes the document with disposal, so this call must come last, after
            // BuildScanReportPdf.
            return DocumentStream().ToArray();
        }

        private MemoryStream DocumentStream()
        {
            MemoryStream messageStream = new MemoryStream();
            document.Save(messageStream);
            document.Close(true);
            return messageStream;
        }
    }
}
