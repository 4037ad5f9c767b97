namespace FenraRo.AnthropinoDynamiko.Caching
{
    /// <summary>
    /// The cache that a unit of work shares with its repositories.
    /// </summary>
    public interface IGenericCache
    {
    }
}
