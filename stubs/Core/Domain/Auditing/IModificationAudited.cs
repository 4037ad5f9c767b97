// Stand-in for the maker's package FenraRo.Core, which can't be had: only what src/ uses.
namespace FenraRo.Core.Domain.Auditing
{
    /// <summary>
    /// Marks a record whose last modifier is audited.
    /// </summary>
    public interface IModificationAudited
    {
    }
}
