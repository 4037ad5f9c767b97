/*
 * Contract for setting and reading a current ErgodotisId.
 */
namespace FenraRo.AnthropinoDynamiko.DataModel
{
    public interface IErgodotisBaseResolver
    {
        void SetCurrentErgodotisId(int ergodotisId);
        int GetCurrentErgodotisId();
    }
}
