/*
 * Holds a report's file contents as a byte array. ReportId links it to its Report, whose
 * ReportFiles list collects these rows.
 */
using FenraRo.StimulsoftReports.Interfaces;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenraRo.AnthropinoDynamiko.DataModel
{
    public class ReportFile : Entity<int>, IReportFile
    {

        #region Life Cycle


        #endregion

        #region Public Properties

        public int ReportId { get; set; }
        public byte[] File { get; set; }
        [ForeignKey("ReportId")]
        public Report Report { get; set; }

        #endregion
    }
}
