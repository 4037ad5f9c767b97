/*
 * Entity contract that joins the core key interface with the creation and modification audit
 * interfaces. It exposes the key type, which both JSON serializers ignore.
 */
using FenraRo.Core.Domain.Auditing;
using System;

namespace FenraRo.AnthropinoDynamiko.DataModel
{
    public interface IEntity<TPrimaryKey> : FenraRo.Core.Domain.IEntity<TPrimaryKey>, IAudited, ICreationAudited, IHasCreationTime, IModificationAudited, IHasModificationTime
    {
        [System.Text.Json.Serialization.JsonIgnore][Newtonsoft.Json.JsonIgnore]
        Type PrimaryKeyType { get; }
    }
}
