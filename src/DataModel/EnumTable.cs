namespace FenraRo.AnthropinoDynamiko.DataModel
{
    /// <summary>
    /// Plain row holding an enum's integer value, its key name and a Perigrafi text.
    /// </summary>
    public class EnumTable
    {
        public int EnumValue { get; set; }
        public string EnumKey { get; set; }
        public string Perigrafi { get; set; }
    }
}
