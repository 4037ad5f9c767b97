// Stand-in for the maker's package FenraRo.Core, which can't be had: only what src/ uses.
namespace FenraRo.Core.Web
{
    /// <summary>
    /// Asks for one page of a query's results.
    /// </summary>
    public class SubsetRequest
    {
    }
}
