/*
 * Finds an index whose elements before it sum to the same total as those after it, or returns -1.
 * One method walks in from both ends at once and keeps per-index prefix and suffix sums in an
 * ordered list of pairs. The other method totals the array first, then scans once from the left.
 */
using System;
using System.Linq;
using System.Collections.Generic;
namespace BalancedIndex {
    public class CalculateBalancedIndex {
        private List<CummulativeSumPair>  ListOfCumulativeSums { get; set; }
        /// <summary>
        /// Index i and its mirror j = n-1-i move together. A pair's Left is the sum through its
        /// index and its Right is the sum from that index to the end, so equal values mean both
        /// sides balance. Checks start once i reaches j, when the compared sums are set.
        /// </summary>
        public int GetBalancedIndex(int[] inputArray) {
            int leftCummulativeSum = 0;
            int rightCummulativeSum = 0;
            ListOfCumulativeSums = new List<CummulativeSumPair>();
            ListOfCumulativeSums.Capacity = inputArray.Count();
            for (int i = 0; i < inputArray.Count() - 1; i++) {
                int j = inputArray.Count() - 1 - i;
                rightCummulativeSum = rightCummulativeSum + inputArray[j];
                leftCummulativeSum = leftCummulativeSum + inputArray[i];
                CummulativeSumPair sumPair1 = null;
                CummulativeSumPair sumPair2 = null;
                // Pairs are inserted in the middle so list position k matches array index k. For
                // five elements the list grows [0,4], then [0,1,3,4], then [0,1,2,3,4].
                if (i <= j) {
                    sumPair1 = new CummulativeSumPair();
                    sumPair2 = new CummulativeSumPair();
                    if (ListOfCumulativeSums.Count() == 0) {
                        ListOfCumulativeSums.Add(sumPair1);
                        ListOfCumulativeSums.Add(sumPair2);
                    } else {
                        if (i == j) {
                            ListOfCumulativeSums.Insert(i, sumPair1);
                            sumPair2 = sumPair1;
                        }else {
                            ListOfCumulativeSums.Insert(i, sumPair1);
                            ListOfCumulativeSums.Insert(i + 1, sumPair2);
                        }
                    }
                   
                } else {
                    sumPair1 = ListOfCumulativeSums[i];
                    sumPair2 = ListOfCumulativeSums[j];
                }
                sumPair1.LeftCummulativeSum = leftCummulativeSum;
                sumPair2.RightCummulativeSum = rightCummulativeSum;
                
                // For [1,2,1], i = j = 1 gives Left 1+2 = 3 and Right 2+1 = 3, so it returns 1.
                if (i >= j) {
                    if (sumPair1.LeftCummulativeSum == sumPair1.RightCummulativeSum  ) {
                        return i ;
                    } else if (sumPair2.LeftCummulativeSum == sumPair2.RightCummulativeSum) {
                        return j;
                    }
                }
            }
            return -1;
        }
        /// <summary>
        /// Each step removes a[i] from the total, so rightSum holds the sum after i and leftSum the
        /// sum before it. It returns the first match in 1..n-2. For [1,2,1], at i=1 both are 1.
        /// </summary>
        public int GetBalancedIndex_O1point5N(int[] inputArray)
        {
            int i = 0;
            int rightSum = 0;
            int leftSum = 0;
            for (i = 0; i < inputArray.Count(); i++)
                rightSum += inputArray[i];

            for (i = 0; i < inputArray.Count(); i++)
            {

                rightSum -= inputArray[i];
                if ( i == inputArray.Count() - 1) {
                    return -1;
                }
                if (i > 0)
                    if (leftSum == rightSum)
                        return i;
                leftSum += inputArray[i];
            }
            return -1;
        }
    }
}
