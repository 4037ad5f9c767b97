using FenraRo.Core.Domain.Auditing;
using Newtonsoft.Json;
using System;
using System.Text.Json.Serialization;

namespace FenraRo.AnthropinoDynamiko.DataModel
{
    /// <summary>
    /// Base class for the entities here. On top of the audited base it adds PrimaryKeyType, which
    /// reports the key type; for example, Entity&lt;int&gt; gives typeof(int).
    /// </summary>
    public abstract class Entity<TPrimaryKey> : AuditedEntity<TPrimaryKey>, IEntity<TPrimaryKey>
    {
        #region Life Cycle

        #endregion

        #region Public Properties
        /// <summary>
        /// Hidden from both the System.Text.Json and Newtonsoft serializers, since it is a computed
        /// Type and not data.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore][Newtonsoft.Json.JsonIgnore]
        public Type PrimaryKeyType => typeof( TPrimaryKey );

        #endregion
    }
}
