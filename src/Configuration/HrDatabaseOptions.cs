/*
 * Adds two flags to the inherited database options: one about the server certificate for
 * Orometrisi, one for multiple Ergodotes.
 */
using FenraRo.Core.Audit;

namespace FenraRo.AnthropinoDynamiko.Configuration
{
    public class HrDatabaseOptions : TaldevelDatabaseOptions
    {
        public bool EnabletTustServerCertificateForOrometrisi { get; set; }
        public bool HasMultipleErgodotes { get; set; }
    }
}
