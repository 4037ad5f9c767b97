namespace FenraRo.AnthropinoDynamiko.Authentication
{
    /// <summary>
    /// Settings of the application as a client of the sign-in service.
    /// </summary>
    public class AuthClientOptions
    {
    }
}
