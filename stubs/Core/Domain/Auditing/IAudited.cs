// Stand-in for the maker's package FenraRo.Core, which can't be had: only what src/ uses.
namespace FenraRo.Core.Domain.Auditing
{
    /// <summary>
    /// Marks a record whose creation and modification are audited.
    /// </summary>
    public interface IAudited
    {
    }
}
