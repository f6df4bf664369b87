/*
 * Supplies the base training block with two fixed hint colour tags and a keyboard offset of 40.
 */
using Data;

namespace Veltelix
{
    public class BarrackTrainBlock : global::BarrackTrainBlock
    {
        protected override string GetHintFirstColor()
        {
            return "[C1C1BF]";
        }

        protected override string GetHintSecondColor()
        {
            return "[909BB0]";
        }

        protected override int GetKeyboardOffset()
        {
            return 40;
        }
    }
}
