// Replaces the Chen framework's ICanvas, written from its callers.
using System.Data;

namespace Chen.Forms.Views
{
    /// <summary>
    /// What a view shows and edits.
    /// </summary>
    public interface ICanvas
    {
        DataSet DataSourceContainer { get; }
    }
}
