// Stand-in for the maker's package FenraRo.StimulsoftReports, which can't be had: only what src/ uses.
namespace FenraRo.StimulsoftReports.Interfaces
{
    /// <summary>
    /// The stored layout file of a report.
    /// </summary>
    public interface IReportFile
    {
    }
}
