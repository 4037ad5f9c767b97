// Stand-in for the maker's package FenraRo.StimulsoftReports, which can't be had: only what src/ uses.
namespace FenraRo.StimulsoftReports.Interfaces
{
    /// <summary>
    /// How a report is previewed.
    /// </summary>
    public enum ReportPreviewType
    {
    }
}
