// Stand-in for the maker's package FenraRo.Core, which can't be had: only what src/ uses.
namespace FenraRo.Core.Domain.Auditing
{
    /// <summary>
    /// Base of audited records; holds the key.
    /// </summary>
    public abstract class AuditedEntity<TPrimaryKey> : IEntity<TPrimaryKey>
    {
        public TPrimaryKey Id { get; set; }
    }
}
