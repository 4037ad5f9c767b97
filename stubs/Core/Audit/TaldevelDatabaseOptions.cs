// Stand-in for the maker's package FenraRo.Core, which can't be had: only what src/ uses.
namespace FenraRo.Core.Audit
{
    /// <summary>
    /// Base of the database settings.
    /// </summary>
    public class TaldevelDatabaseOptions
    {
    }
}
