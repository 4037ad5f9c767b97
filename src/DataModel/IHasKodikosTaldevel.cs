/*
 * Marks a type as having a settable KodikosTaldevel whose type the implementer picks.
 */
namespace FenraRo.AnthropinoDynamiko.DataModel
{
    public interface IHasKodikosTaldevel<T>
    {
        T KodikosTaldevel { get; set; }
    }
}
