// Stand-in for the WPFToolkit package.
namespace Microsoft.Windows.Controls
{
    /// <summary>
    /// The toolkit's DataGrid; the framework's DataGrid does the work.
    /// </summary>
    public class DataGrid : System.Windows.Controls.DataGrid
    {
    }
}
