/*
 * Supplies a file's contents as a MemoryStream, either blocking or awaited.
 */
using System.IO;
using System.Threading.Tasks;

namespace JalvoRix.Shared
{
    public interface IFileHelperService
    {
        MemoryStream GetFileStream();
        Task<MemoryStream> GetFileStreamAsync();
    }
}
