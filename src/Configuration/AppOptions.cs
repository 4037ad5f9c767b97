using System;

namespace FenraRo.AnthropinoDynamiko.Configuration
{
    /// <summary>
    /// Application-wide switches bound from settings; every bool defaults to false when the setting
    /// is absent.
    /// </summary>
    public class AppOptions
    {
        public string ApplicationUrl { get; set; }

        public string ActivationFile { get; set; }
        
        /// <summary>
        /// Null when the setting is missing; callers must handle the unset case.
        /// </summary>
        public int? OrganogrammaId { get; set; }

        public int? ErgodotisId { get; set; }

        public bool IsAuditEnabled { get; set; }

        /// <summary>
        /// Διάφορα κατομπόν που εμφανίστηκαν για να μπορέι ο μισθοδοσία να κάνει κλείδωμα
        /// </summary>
        public bool CanMisthodosiaEditApofasisKlimakiou { get; set; }

        /// <summary>
        /// Narrows employee checks to active employees only; IsErgazomenosChecksDisabled turns the
        /// checks off entirely.
        /// </summary>
        public bool IsErgazomenosChecksEnabledOnlyForEnergous { get; set; }

        public bool IsErgazomenosChecksDisabled { get; set; }
        public bool IsShowOnlyTitlousSpoudonTeKaiPano { get; set; }
        /// <summary>
        /// Defaults to DateTime.MinValue when not configured.
        /// </summary>
        public DateTime ImerominiaPrinToPagomaGiaYpolPlasmatikisImeromKlimakiou { get; set; }

        /// <summary>
        /// Όσοι είναι απλοί χρήστες να μην μπορούν να βλέπουν το κουμπί Προφίλ στο αριστερό μενού, ώστε να μην μπορούν να αλλάξουν τον ρόλο = υπάλληλος στο σύστημα.
        /// </summary>
        public bool IsMenuItemMyProfileVisible { get; set; }

        /// <summary>
        /// Όσοι είναι απλοί χρήστες να μην μπορούν να βλέπουν το κουμπί Εμφάνιση μισθοδοσιών στο αριστερό μενού, ώστε να μην δουν το σύνολο του ΜΚΑ ή/και ΜΝΠ.
        /// </summary>
        public bool IsMenuItemMyMisthodosiesVisible { get; set; }

        /// <summary>
        /// Όσοι είναι απλοί χρήστες να μην μπορούν να βλέπουν το κουμπί "Εντολή και Υποβολή" στο αριστερό μενού.
        /// </summary>
        public bool IsMenuItemAdeiesVisible { get; set; }

        /// <summary>
        /// Όσοι είναι απλοί χρήστες να μην μπορούν να βλέπουν το κουμπί "Ατομική καρτέλα" στο αριστερό μενού.
        /// </summary>
        public bool IsMenuItemOrometrisiVisible { get; set; }
    }
}
