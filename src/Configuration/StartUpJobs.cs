/*
 * Startup flags, each false by default, that block the seed, reports, background-worker or
 * Orometrisi jobs.
 */
namespace FenraRo.AnthropinoDynamiko.Configuration
{
    public class StartUpJobs
    {
        public bool BlockSeedWork { get; set; }

        public bool BlockReportsWork { get; set; }

        public bool BlockBackgroundWorkers { get; set; }
        public bool BlockOrometrisi { get; set; }
    }
}
