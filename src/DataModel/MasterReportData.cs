/*
 * Data shared by reports: organization name and email, an Ergodotis's id, identity, address and
 * contact fields, the report filters and the current user's full info.
 */
using FenraRo.AnthropinoDynamiko.Interfaces;
using FenraRo.AnthropinoDynamiko.DataModel.Entities;

namespace FenraRo.AnthropinoDynamiko.DataModel
{
    public class MasterReportData
    {
        #region Public Properties

        public string OrganizationName { get; set; }

        public string Email { get; set; }
        /// <summary>
        /// Every Ergodotis field except ErgodotisId is a string.
        /// </summary>
        public int ErgodotisId { get; set; }
        public string ErgodotisPerigrafi { get; set; }
        public string ErgodotisAfm { get; set; }
        public string ErgodotisAme { get; set; }
        public string ErgodotisDrastiriotita { get; set; }
        public string ErgodotisIkaYpokatastimaKodikos { get; set; }
        public string ErgodotisPeriochi { get; set; }
        public string ErgodotisOdos { get; set; }
        public string ErgodotisArithmos { get; set; }
        public string ErgodotisTK { get; set; }
        public string Ergodotiskinito { get; set; }
        public string ErgodotisStathero { get; set; }
        public string ErgodotisEmail { get; set; }


        /// <summary>
        /// Typed as ReportFiltersBase, so any derived filter type can be assigned.
        /// </summary>
        public ReportFiltersBase ReportFilters { get; set; }
        /// <summary>
        /// Carries the current user's full info into the report data.
        /// </summary>
        public AppUserFullInfoDto CurrentUser { get; set; }

        #endregion
    }
}
