using DictionaryInfo = global::DictionaryInfo;

namespace Veltelix
{
    public class MarchInfoBaseHelper : IMarchInfoBaseHelper
    {
        public MarchInfoBaseHelper()
        {
            DescriptionColor = "6B3005";
            LocationNameColor = "461E1A";
        }

        public string DescriptionColor { get; set; }

        public string LocationNameColor { get; set; }

        /// <summary>
        /// Ignores the progress and returns only the slider's fixed start: 0 when filling left to
        /// right, 416 otherwise.
        /// </summary>
        public int GetProgressSliderPosition(bool leftToRight, float progress)
        {
            return leftToRight ? 0 : 416;
        }
    }
}
