namespace FenraRo.AnthropinoDynamiko.DataModel
{
    /// <summary>
    /// An in-app notification as the application hands it on.
    /// </summary>
    public class NotificationInAppDto
    {
    }
}
