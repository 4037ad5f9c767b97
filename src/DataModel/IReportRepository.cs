/*
 * Repository for report definitions and their stored files. Lookups go by id, header or footer id,
 * report type, or name together with the Original flag; most queries come in both sync and async
 * forms.
 */
using FenraRo.DbTransfer;
using FenraRo.StimulsoftReports;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace FenraRo.AnthropinoDynamiko.DataModel
{
    public interface IReportRepository : ISimpleRepository<Report, int>
    {
        Task<Report> GetReportById(int reportId);
        Task<List<Report>> GetAllByHeaderId(int reportHeaderId);
        Task<List<Report>> GetAllByFooterId(int reportFooterId);
        /// <summary>
        /// The BasicInfo variants exist beside the full GetReportById for callers that need only
        /// the report row.
        /// </summary>
        Report GetReportBasicInfoById(int reportId);
        Task<Report> GetReportBasicInfoByIdAsync(int reportId);
        /// <summary>
        /// Report queries default to asTracking false.
        /// </summary>
        Task<List<Report>> GetByReportType(string reportType, bool asTracking = false);
        Task<Report> GetByReportName(string reportName, bool isOriginal, bool asTracking = false);
        Task<List<Report>> GetAllReportsAsync(bool asTracking = false, bool? original = null);
        List<Report> GetAllReports(bool asTracking = false, bool? original = null);
        /// <summary>
        /// File queries default to asTracking true, so fetched ReportFile entities are
        /// change-tracked unless the caller passes false.
        /// </summary>
        Task<ReportFile> GetReportFileAsync(string reportName, bool isOriginal, bool asTracking = true);
        Task<ReportFile> GetReportFileAsync(int reportId, bool asTracking = true);
        ReportFile GetReportFile(int reportId, bool asTracking = true);
        /// <summary>
        /// Takes an array of ids and returns a list of ReportFile for all of them in one call.
        /// </summary>
        List<ReportFile> GetReportFiles(int[] reportIds, bool asTracking = true);
    }
}
