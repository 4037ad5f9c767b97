/*
 * Report definition entity. It has a required description, domain type and print-form name,
 * Original and Proepilegmeno flags, display order and preview type. It can point to header and
 * footer reports in this same table and owns a list of ReportFile rows.
 */
using FenraRo.StimulsoftReports.Interfaces;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenraRo.AnthropinoDynamiko.DataModel
{
    public class Report : Entity<int>, IReport
    {
        #region Public Properties

        [Required, MaxLength(500)]
        public string Perigrafi { get; set; }

        [Required, MaxLength(100)]
        public string ReportDomainType { get; set; }

        [Required, MaxLength(200)]
        public string OnomaEktypotikou { get; set; }


        public bool Original { get; set; }

        public bool Proepilegmeno { get; set; }

        public int SeiraEmfanisis { get; set; }

        public ReportPreviewType ReportPreviewType { get; set; }

        /// <summary>
        /// Nullable, so a report may have no header or footer; when set, each references another
        /// Report row.
        /// </summary>
        public int? HeaderReportId { get; set; }

        public int? FooterReportId { get; set; }


        /// <summary>
        /// Both navigations are virtual, so EF Core lazy-loading proxies can load them when that
        /// feature is turned on.
        /// </summary>
        [ForeignKey("HeaderReportId")]
        public virtual Report HeaderReport { get; set; }


        [ForeignKey("FooterReportId")]
        public virtual Report FooterReport { get; set; }

        /// <summary>
        /// Inverse side of ReportFile.Report, so one report can hold several files.
        /// </summary>
        public virtual IList<ReportFile> ReportFiles { get; set; }

        #endregion
    }
}
