/*
 * Database entity, keyed by string, for a group of configuration options. Its transfer attribute
 * has transferOrder 1, against 2 on ConfigurationOption.
 */
using FenraRo.DbTransfer;
using FenraRo.AnthropinoDynamiko.DataModel;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenraRo.AnthropinoDynamiko.Configuration
{
    [TransferDataInfo(typeorder: 1, transferOrder: 1)]
    [Table("ConfigurationGroup")]
    public class ConfigurationGroup : Entity<string>
    {
        [MaxLength(1000)]
        public string Description { get; set; }
        public IList<ConfigurationOption> ConfigurationOptions { get; set; }
        /// <summary>
        /// Defaults to 999 when no order is given.
        /// </summary>
        public int Ordering { get; set; } = 999;
    }
}
