/*
 * Pairs a recipient id and type with the notification DTO it relates to; DeleteWithoutId returns a
 * list of these.
 */
namespace FenraRo.AnthropinoDynamiko.DataModel
{
    public class NotificationRecipient
    {
        public string RecipientId { get; set; }

        public NotificationRecipientType RecipientType { get; set; }

        public NotificationInAppDto RelatedNotification { get; set; }

    }
}
