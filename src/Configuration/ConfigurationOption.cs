/*
 * Single configuration entry, keyed by string. Its value is held as text next to a
 * ConfigurationType, and ConfigurationGroupId ties it to the group that lists it.
 */
using FenraRo.DbTransfer;
using FenraRo.AnthropinoDynamiko.DataModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace FenraRo.AnthropinoDynamiko.Configuration
{

    [TransferDataInfo(typeorder: 1, transferOrder: 2)]
    [Table("ConfigurationOption")]
    public class ConfigurationOption : Entity<string>
    {
        [MaxLength(1000)]
        public string Description { get; set; }
        /// <summary>
        /// Value is a plain string whatever ConfigurationType says.
        /// </summary>
        public string Comment { get; set; }
        public ConfigurationType ConfigurationType { get; set; }
        public string Value { get; set; }
        /// <summary>
        /// The attribute names the navigation property below, so this id is the foreign key for
        /// ConfigurationGroup.
        /// </summary>
        [ForeignKey("ConfigurationGroup")] 
        public string ConfigurationGroupId { get; set; }
        public ConfigurationGroup ConfigurationGroup { get; set; }
        public int Ordering { get; set; } = 999;

    }
}
