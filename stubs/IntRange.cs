// Stand-in for AForge.IntRange of AForge.NET: an inclusive range of whole numbers.
namespace AForge
{
    public struct IntRange
    {
        internal readonly int Min;
        internal readonly int Max;

        public IntRange(int min, int max)
        {
            Min = min;
            Max = max;
        }

        internal bool IsInside(int value)
        {
            return value >= Min && value <= Max;
        }
    }
}
