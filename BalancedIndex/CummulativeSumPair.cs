/*
 * Holds the prefix and suffix sums kept for one array position.
 */
namespace BalancedIndex
{
    public class CummulativeSumPair {
        public int LeftCummulativeSum { get; set; }
        public int RightCummulativeSum { get; set; }
    }
}
