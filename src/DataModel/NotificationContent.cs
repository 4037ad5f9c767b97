namespace FenraRo.AnthropinoDynamiko.DataModel
{
    /// <summary>
    /// Content shared by notifications; its fields are inherited by NotificationInApp.
    /// </summary>
    public class NotificationContent : Entity<int>
    {
        public string ContentTitle { get; set; }

        public string ContentText { get; set; }


        /// <summary>
        /// Για εμφάνιση μόνο στο mobile που δεν κάνει trim automatically το ContentText.
        /// </summary>
        public string ContentSortText { get; set; }


        /// <summary>
        /// Στο login /me θα γίνεται φίλτρο με βάση το ergodotisId που εργάζεται ο χρήστης.
        /// </summary>
        public int ErgodotisId { get; set; }


        /// <summary>
        /// Ο τύπος των δεδομένων όπου τροφοδοτήθηκε η Notification, όπως π.χ.το domain class ή το url.
        /// </summary>
        public string EntityType { get; set; }


        /// <summary>
        /// Το id ή όταν δεν υπάρχει π.χ. Logout κάνουμε round κατα 10 λεπτά το DateCreated.
        /// </summary>
        public string EntityId { get; set; }

        /// <summary>
        /// Together with EntityType and EntityId this identifies what the notification is about.
        /// </summary>
        public NotificationType NotificationType { get; set; }
    }
}
