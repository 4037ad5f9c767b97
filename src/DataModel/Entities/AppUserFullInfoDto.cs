namespace FenraRo.AnthropinoDynamiko.DataModel.Entities
{
    /// <summary>
    /// The current user with the details that reports and notifications show.
    /// </summary>
    public class AppUserFullInfoDto
    {
    }
}
