// Stand-in for the maker's package FenraRo.Core, which can't be had: only what src/ uses.
namespace FenraRo.Core.Domain
{
    /// <summary>
    /// A stored record with a key of type TPrimaryKey.
    /// </summary>
    public interface IEntity<TPrimaryKey>
    {
        TPrimaryKey Id { get; set; }
    }
}
