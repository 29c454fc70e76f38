/*
 * Describes a file to be saved: its name, content type, bytes and location. The subclasses only
 * preset ContentType, and two methods build FileName from ContentTypeTitle, a timestamp and an
 * extension mapped from ContentType.
 */
namespace JalvoRix.Model
{
    public class FileInfo
    {
        public string FileName { get; set; }
        public string ContentTypeTitle { get; set; }
        public string Path { get; set; }
        public string SubDirectory { get; set; }
        public byte[]? FileData { get; set; }
        public bool IsAppLocalStorage { get; set; }
        public string ContentType { get; set; }

        public FileInfo()
        {
            ContentTypeTitle = string.Empty;
            FileName = string.Empty;
            Path = string.Empty;
            FileData = null;
            SubDirectory = string.Empty;
            IsAppLocalStorage = false;
            ContentType = string.Empty;
        }

        public void AppendDateTimeInfoToName()
        {
            // Replaces FileName instead of appending to it: title "Scan" gives "Scan_" followed by
            // the UTC time as yyyy-MM-dd HH_mm_ss, with underscores in place of colons.
            FileName = ContentTypeTitle + "_" + DateTime.UtcNow.ToString("yyyy-MM-dd HH_mm_ss");
        }

        public void AppendFileTypeToFileName()
        {
            string extension = string.Empty;

            // octet-stream adds no extension; any type not listed, including text/csv, gets
            // ".txt".
            switch (ContentType)
            {
                case "application/txt":
                case "text/plain":
                    extension = ".txt"; break;

                case "application/msexcel":
                    extension = ".xlsx"; break;

                case "application/msword":
                    extension = ".docx"; break;

                case "application/pdf":
                    extension = ".pdf"; break;

                case "application/html":
                    extension = ".html"; break;

                case "application/octet-stream":
                    break;

                default:
                    extension = ".txt";
                    break;
            }


            // The check matches the extension anywhere in the name, so "a.pdf.x" gets no second
            // ".pdf"; repeated calls add nothing.
            if (!extension.Equals(string.Empty) && !FileName.Contains(extension))
            {
                FileName += extension;
            }
        }

    }

    public class PdfFileInfo : FileInfo
    {
        public PdfFileInfo() : base()
        {
            ContentType = "application/pdf";
        }
    }


    public class CsvFileInfo : FileInfo
    {
        public CsvFileInfo() : base()
        {
            ContentType = "text/csv";
        }
    }

    public class TextFileInfo : FileInfo
    {
        public TextFileInfo() : base()
        {
            ContentType = "text/plain";
        }
    }

}
