namespace FenraRo.AnthropinoDynamiko.DataModel
{
    /// <summary>
    /// A repository that works within the application's context.
    /// </summary>
    public interface IHasAppContext
    {
    }
}
