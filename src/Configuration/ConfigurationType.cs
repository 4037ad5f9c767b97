namespace FenraRo.AnthropinoDynamiko.Configuration
{
    /// <summary>
    /// The kind of value that a configuration option holds.
    /// </summary>
    public enum ConfigurationType
    {
    }
}
