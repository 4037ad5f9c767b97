/*
 * Persisted application user, keyed by string, with name, email, role, an Adeies permission,
 * flags, and per-feature permissions for Orometrisi, Vardiologio and Parousiologio.
 * AppUserErgodotis rows link a user to one or more ErgodotisId values.
 */
using FenraRo.DbTransfer;
using FenraRo.AnthropinoDynamiko.DataModel.Entities;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenraRo.AnthropinoDynamiko.DataModel
{
    [Table("AppUser")]
    public class AppUser : Entity<string>
    {
        #region Life Cycle

        #endregion

        #region Public Properties

        [Display(Name = "Ονοματεπώνυμο")]
        public string FullName { get; set; }

        /// <summary>
        /// Capped at 254 characters and checked as an email address during model validation.
        /// </summary>
        [Display(Name = "Email")]
        [MaxLength(254)]
        [EmailAddress]
        public string Email { get; set; }

        [Display(Name = "Ρόλος")]
        public AppRole Role { get; set; }

        public PermissionToSubmitAdeies PermissionToSubmitAdeies { get; set; }

        public bool EpitrepetaiNaAllakseiPosoStoicheionMisthodosias { get; set; }

        /// <summary>
        /// These permission flags are nullable, so null is a third state apart from true and false.
        /// Each flag sits next to a string of Monades ids for the same feature.
        /// </summary>
        public bool? IsPermissionOrometrisiEnabled { get; set; }

        public string MonadesIdsPermissionOrometrisi { get; set; }

        public bool? IsPermissionVardiologioEnabled { get; set; }

        public string MonadesIdsPermissionVardiologio { get; set; }

        public bool? IsPermissionParousiologioEnabled { get; set; }

        public bool CanLockYpologismoMisthodosias { get; set; }
        public string MonadesIdsPermissionParousiologio { get; set; }

        /// <summary>
        /// One AppUserErgodotis row per employer id gives a user several ErgodotisId values.
        /// </summary>
        public List<AppUserErgodotis> Ergodotes { get; set; }


    
    #endregion
}

    [Table("AppUserErgodotis")]
    public class AppUserErgodotis : Entity<int>
    {
        /// <summary>
        /// ErgodotisId is a plain int with no foreign key attribute. AppUserId, by contrast, is
        /// bound to the AppUser navigation below.
        /// </summary>
        public int ErgodotisId { get; set; }
        public string AppUserId { get; set; }

        [ForeignKey("AppUserId")]
        public AppUser AppUser { get; set; }

    }
}
