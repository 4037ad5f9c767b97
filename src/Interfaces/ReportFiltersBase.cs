namespace FenraRo.AnthropinoDynamiko.Interfaces
{
    /// <summary>
    /// Base of the filters that a report request carries.
    /// </summary>
    public class ReportFiltersBase
    {
    }
}
