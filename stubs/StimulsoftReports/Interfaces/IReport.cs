// Stand-in for the maker's package FenraRo.StimulsoftReports, which can't be had: only what src/ uses.
namespace FenraRo.StimulsoftReports.Interfaces
{
    /// <summary>
    /// A report definition.
    /// </summary>
    public interface IReport
    {
    }
}
