namespace FenraRo.AnthropinoDynamiko.DataModel
{
    /// <summary>
    /// What a notification is about.
    /// </summary>
    public enum NotificationType
    {
    }

    /// <summary>
    /// What the recipient of a notification is asked to do.
    /// </summary>
    public enum NotificationAction
    {
    }

    /// <summary>
    /// The kind of recipient that a notification's RecipientId names.
    /// </summary>
    public enum NotificationRecipientType
    {
    }
}
