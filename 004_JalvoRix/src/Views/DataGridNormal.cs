/*
 * Declares a DataGridStyle subclass whose constructor adds no settings.
 */
using Syncfusion.Maui.DataGrid;

namespace JalvoRix.Views
{
    public class DataGridNormal : DataGridStyle
    {
        public DataGridNormal()
        {
        }
    }
}
