/*
 * Unit tests for the two balanced-index methods of CalculateBalancedIndex. Two tests run the same
 * hand-checked arrays through each method, and two timing tests pass a 10000-element random array
 * from GetVeryLongInArray and write the elapsed time through System.Diagnostics.Trace. Every
 * expected value fits an index that is neither first nor last and whose left-side sum equals its
 * right-side sum, with -1 when none exists. The two methods share one list of expectations except
 * for all-zero arrays of length four and five, where the expected index differs.
 */
using System;
using BalancedIndex;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace TestCalculateBalancedIndex

{
    /// <summary>
    /// MSTest finds this class by the attribute and creates a new instance for each test method, so
    /// the field below is rebuilt for every test and carries no state between tests.
    /// </summary>
    [TestClass]
    public class CalculatedBalancedIndexUnitTest
    {
        BalancedIndex.CalculateBalancedIndex calculateBalancedIndex = new CalculateBalancedIndex();
        /// <summary>
        /// Length of the random arrays in the timing tests; the first case of each correctness test
        /// instead uses this value as the only element of a one-element array.
        /// </summary>
        private const int blancedIndexArrayLength = 10000;

        /// <summary>
        /// MSTest requires a ClassInitialize method to be public static and take a TestContext; it
        /// runs once before the first test of the class and does nothing here.
        /// </summary>
        [ClassInitialize]
        public static void ClassInitialize(TestContext context)
        {
            
        }

         /// <summary>
         /// Runs before each test; empty because the only state is the field initializer.
         /// </summary>
         [TestInitialize]
        public void TestInitialize()
        {
        }

        /// <summary>
        /// Runs after each test; there is nothing to release.
        /// </summary>
        [TestCleanup]
        public void TestCleanup()
        {
           
        }

        [TestMethod]
        public void TestGetBalancedIndex()
        {
            // Arrays of one or two elements have no index with elements on both sides, so -1 is
            // expected whatever the values, negative ones included.
            int[] A = new int[] { blancedIndexArrayLength };
            int result = calculateBalancedIndex.GetBalancedIndex(A);
            Assert.AreEqual(-1, result);

            A = new int[] { -2 };
            result = calculateBalancedIndex.GetBalancedIndex(A);
            Assert.AreEqual(-1, result);

            A = new int[]{-2, 1};
            result = calculateBalancedIndex.GetBalancedIndex(A);
            Assert.AreEqual(-1, result);

             // With all zeros every inner index balances; this method is expected to return 1 for
             // three zeros and 2 for both four and five zeros.
             A = new int[] { 0, 0, 0 };
            result = calculateBalancedIndex.GetBalancedIndex(A);
            Assert.AreEqual(1, result);

            A = new int[]{1,1,1};
            result = calculateBalancedIndex.GetBalancedIndex(A);
            Assert.AreEqual(1, result);

            // The only inner index, 1, has 2 on its left and 1 on its right, so no index balances.
            A = new int[]{2,1,1};
            result = calculateBalancedIndex.GetBalancedIndex(A);
            Assert.AreEqual(-1, result);

            A =new int[] { 0, 0, 0, 0 };
            result = calculateBalancedIndex.GetBalancedIndex(A);
            Assert.AreEqual(2, result);

            // Index 2 balances because 1 + 2 on the left equals 3 on the right.
            A = new int[] { 1, 2, 3, 3};
            result = calculateBalancedIndex.GetBalancedIndex(A);
            Assert.AreEqual(2, result);

            A = new int[] { 3, 1, 2, 1 };
            result = calculateBalancedIndex.GetBalancedIndex(A);
            Assert.AreEqual(1, result);

            A = new int[] { 0, 0, 0, 0, 0 };
            result = calculateBalancedIndex.GetBalancedIndex(A);
            Assert.AreEqual(2, result);

            A = new int[] { 3, 3, 0, 1, 2 };
            result = calculateBalancedIndex.GetBalancedIndex(A);
            Assert.AreEqual(1, result);

            A = new int[] { 2, 1, 1, 3, 4 };
            result = calculateBalancedIndex.GetBalancedIndex(A);
            Assert.AreEqual(3, result);

            A = new int[] { 0, 0, 0, 0, 0 };
            result = calculateBalancedIndex.GetBalancedIndex(A);
            Assert.AreEqual(2, result);

            // Index 4 balances: left 8+2+3+1 = 14, right 3+2+1+1+0+1+5+1 = 14. The next three
            // arrays raise the leading values so the balance point moves to 3, 2 and then 1, e.g.
            // 19 against 3+1+1+3+2+1+1+0+1+5+1 = 19.
            A = new int[] { 8, 2, 3, 1, 1, 3, 2, 1, 1, 0, 1, 5, 1 };
            result = calculateBalancedIndex.GetBalancedIndex(A);
            Assert.AreEqual(4, result);

            A = new int[] { 9, 3, 3, 1, 1, 3, 2, 1, 1, 0, 1, 5, 1 };
            result = calculateBalancedIndex.GetBalancedIndex(A);
            Assert.AreEqual(3, result);

            A = new int[] { 11, 5, 3, 1, 1, 3, 2, 1, 1, 0, 1, 5, 1 };
            result = calculateBalancedIndex.GetBalancedIndex(A);
            Assert.AreEqual(2, result);

            A = new int[] { 19, 8, 3, 1, 1, 3, 2, 1, 1, 0, 1, 5, 1 };
            result = calculateBalancedIndex.GetBalancedIndex(A);
            Assert.AreEqual(1, result);

            A = new int[] { 4, 2, 3, 1, 1, 3, 2, 1, 1, 0, 1, 5, 1 };
            result = calculateBalancedIndex.GetBalancedIndex(A);
            Assert.AreEqual(5, result);

            A = new int[] { 2, 2, 2, 1, 1, 1, 1, 1, 1, 0, 1, 5, 1 };
            result = calculateBalancedIndex.GetBalancedIndex(A);
            Assert.AreEqual(6, result);

            A = new int[] { 6, 2, 2, 3, 1, 1, 3, 2, 1, 1, 0, 1, 5, 1 };
            result = calculateBalancedIndex.GetBalancedIndex(A);
            Assert.AreEqual(5, result);

            A = new int[] { 1, 2, 3, 3, 1, 1, 3, 2, 1, 1, 0, 1, 5, 1 };
            result = calculateBalancedIndex.GetBalancedIndex(A);
            Assert.AreEqual(6, result);

            // Left 1+6+3+1+1+1+1 = 14 matches right 1+1+5+1+5+1 = 14 at index 7.
            A = new int[] { 1, 6, 3, 1, 1, 1, 1, 2, 1, 1, 5, 1, 5, 1 };
            result = calculateBalancedIndex.GetBalancedIndex(A);
            Assert.AreEqual(7, result);

            // Left 4+1+2+3+1+1+3+2+1+1 = 19 matches right 2+5+12 = 19 at index 10.
            A = new int[] { 4, 1, 2, 3, 1, 1, 3, 2, 1, 1, 3, 2, 5, 12 };
            result = calculateBalancedIndex.GetBalancedIndex(A);
            Assert.AreEqual(10, result);

            A = new int[] { 2, 1, 2, 3, 1, 1, 3, 2, 1, 1, 0, 2, 5, 12 };
            result = calculateBalancedIndex.GetBalancedIndex(A);
            Assert.AreEqual(11, result);

            // The balance point sits on the second-to-last index: left 2+1+2+3+1+1+3+2+1+1+0+2 =
            // 19 against the last element, 19.
            A = new int[] { 2, 1, 2, 3, 1, 1, 3, 2, 1, 1, 0, 2, 5, 19 };
            result = calculateBalancedIndex.GetBalancedIndex(A);
            Assert.AreEqual(12, result);

           
        }

         [TestMethod]
        public void TestGetBalancedIndex_O1point5N()
         {
                int[] A = new int[] { blancedIndexArrayLength };
                int result = calculateBalancedIndex.GetBalancedIndex_O1point5N(A);
                Assert.AreEqual(-1, result);

                A = new int[] { -2 };
                result = calculateBalancedIndex.GetBalancedIndex_O1point5N(A);
                Assert.AreEqual(-1, result);

                A = new int[] { -2, 1 };
                result = calculateBalancedIndex.GetBalancedIndex_O1point5N(A);
                Assert.AreEqual(-1, result);

                A = new int[] { 0, 0, 0 };
                result = calculateBalancedIndex.GetBalancedIndex_O1point5N(A);
                Assert.AreEqual(1, result);

                A = new int[] { 1, 1, 1 };
                result = calculateBalancedIndex.GetBalancedIndex_O1point5N(A);
                Assert.AreEqual(1, result);

                A = new int[] { 2, 1, 1 };
                result = calculateBalancedIndex.GetBalancedIndex_O1point5N(A);
                Assert.AreEqual(-1, result);

                // Index 2 has zero on both sides but is the last element, and index 1 has 0
                // against 5, so -1 shows that the end positions are not accepted.
                A = new int[] { 0, 0, 5 };
                result = calculateBalancedIndex.GetBalancedIndex_O1point5N(A);
                Assert.AreEqual(-1, result);

                // Unlike GetBalancedIndex, this method is expected to return 1, the first inner
                // index, for four and for five zeros.
                A = new int[] { 0, 0, 0, 0 };
                result = calculateBalancedIndex.GetBalancedIndex_O1point5N(A);
                Assert.AreEqual(1, result);

                A = new int[] { 1, 2, 3, 3 };
                result = calculateBalancedIndex.GetBalancedIndex_O1point5N(A);
                Assert.AreEqual(2, result);

                A = new int[] { 3, 1, 2, 1 };
                result = calculateBalancedIndex.GetBalancedIndex_O1point5N(A);
                Assert.AreEqual(1, result);

                A = new int[] { 0, 0, 0, 0, 0 };
                result = calculateBalancedIndex.GetBalancedIndex_O1point5N(A);
                Assert.AreEqual(1, result);

                A = new int[] { 3, 3, 0, 1, 2 };
                result = calculateBalancedIndex.GetBalancedIndex_O1point5N(A);
                Assert.AreEqual(1, result);

                A = new int[] { 2, 1, 1, 3, 4 };
                result = calculateBalancedIndex.GetBalancedIndex_O1point5N(A);
                Assert.AreEqual(3, result);

                A = new int[] { 0, 0, 0, 0, 0 };
                result = calculateBalancedIndex.GetBalancedIndex_O1point5N(A);
                Assert.AreEqual(1, result);

                A = new int[] { 8, 2, 3, 1, 1, 3, 2, 1, 1, 0, 1, 5, 1 };
                result = calculateBalancedIndex.GetBalancedIndex_O1point5N(A);
                Assert.AreEqual(4, result);

                A = new int[] { 9, 3, 3, 1, 1, 3, 2, 1, 1, 0, 1, 5, 1 };
                result = calculateBalancedIndex.GetBalancedIndex_O1point5N(A);
                Assert.AreEqual(3, result);

                A = new int[] { 11, 5, 3, 1, 1, 3, 2, 1, 1, 0, 1, 5, 1 };
                result = calculateBalancedIndex.GetBalancedIndex_O1point5N(A);
                Assert.AreEqual(2, result);

                A = new int[] { 19, 8, 3, 1, 1, 3, 2, 1, 1, 0, 1, 5, 1 };
                result = calculateBalancedIndex.GetBalancedIndex_O1point5N(A);
                Assert.AreEqual(1, result);

                A = new int[] { 4, 2, 3, 1, 1, 3, 2, 1, 1, 0, 1, 5, 1 };
                result = calculateBalancedIndex.GetBalancedIndex_O1point5N(A);
                Assert.AreEqual(5, result);

                A = new int[] { 2, 2, 2, 1, 1, 1, 1, 1, 1, 0, 1, 5, 1 };
                result = calculateBalancedIndex.GetBalancedIndex_O1point5N(A);
                Assert.AreEqual(6, result);

                A = new int[] { 6, 2, 2, 3, 1, 1, 3, 2, 1, 1, 0, 1, 5, 1 };
                result = calculateBalancedIndex.GetBalancedIndex_O1point5N(A);
                Assert.AreEqual(5, result);

                A = new int[] { 1, 2, 3, 3, 1, 1, 3, 2, 1, 1, 0, 1, 5, 1 };
                result = calculateBalancedIndex.GetBalancedIndex_O1point5N(A);
                Assert.AreEqual(6, result);

                A = new int[] { 1, 6, 3, 1, 1, 1, 1, 2, 1, 1, 5, 1, 5, 1 };
                result = calculateBalancedIndex.GetBalancedIndex_O1point5N(A);
                Assert.AreEqual(7, result);

                A = new int[] { 4, 1, 2, 3, 1, 1, 3, 2, 1, 1, 3, 2, 5, 12 };
                result = calculateBalancedIndex.GetBalancedIndex_O1point5N(A);
                Assert.AreEqual(10, result);

                A = new int[] { 2, 1, 2, 3, 1, 1, 3, 2, 1, 1, 0, 2, 5, 12 };
                result = calculateBalancedIndex.GetBalancedIndex_O1point5N(A);
                Assert.AreEqual(11, result);

                A = new int[] { 2, 1, 2, 3, 1, 1, 3, 2, 1, 1, 0, 2, 5, 19 };
                result = calculateBalancedIndex.GetBalancedIndex_O1point5N(A);
                Assert.AreEqual(12, result);


            // Values come from Random.Next(1000), so each lies in 0 to 999; the assertion expects
            // this random array to have no balanced index.
            A = new int[blancedIndexArrayLength];
            Random random = new Random();
            for (int i = 0; i < A.Length; i++)
            {
                A[i] = random.Next(1000);
            }

            // The clock is read around both the call and the assertion, and the elapsed time is
            // written in ticks, which are 100-nanosecond units.
            DateTime start = DateTime.Now;
            result = calculateBalancedIndex.GetBalancedIndex_O1point5N(A);
            Assert.AreEqual(-1, result);
            DateTime end = DateTime.Now;
            TimeSpan duration = end - start;
            System.Diagnostics.Trace.WriteLine("The OHalfN Test took: " + duration.Ticks);
           


        }

        [TestMethod]
        public void TestTimeDurationOfGetBalancedIndex_O1point5N()
        {
             // Same random input as the earlier timing block, but built by the helper; the clock
             // stops before the assertion, so only the call is timed.
             int[] A= GetVeryLongInArray(blancedIndexArrayLength);
             DateTime start = DateTime.Now;
             int result = calculateBalancedIndex.GetBalancedIndex_O1point5N(A);
             DateTime end = DateTime.Now;
             Assert.AreEqual(-1, result);
             TimeSpan duration = end - start;
             // TotalSeconds is a fractional value, so short runs show as fractions of a second.
             string duration_output = "The O(1.5n) Test took: " + duration.TotalSeconds;
             // Adding a console listener to the static Trace.Listeners collection makes the output
             // appear in the test console; the listener stays registered for later Trace calls in
             // the same process.
             System.Diagnostics.Trace.Listeners.Add(new System.Diagnostics.TextWriterTraceListener(Console.Out));
             System.Diagnostics.Trace.WriteLine(duration_output);
             System.Diagnostics.Trace.WriteLine(duration_output);
        }

        [TestMethod]
        public void TestTimeDurationOfGetBalancedIndex()
        {
            // Same measurement as the test above, applied to GetBalancedIndex with its own freshly
            // generated array, so the two timings do not use the same data.
            int[] A = GetVeryLongInArray(blancedIndexArrayLength);
            DateTime start = DateTime.Now;
            int result = calculateBalancedIndex.GetBalancedIndex(A);
            DateTime end = DateTime.Now;
            Assert.AreEqual(-1, result);
            TimeSpan duration = end - start;
            string duration_output = "The O(0.75n) Test took: " + duration.TotalSeconds;
            System.Diagnostics.Trace.Listeners.Add(new System.Diagnostics.TextWriterTraceListener(Console.Out));
            System.Diagnostics.Trace.WriteLine(duration_output);
            System.Diagnostics.Trace.WriteLine(duration_output);
        }

        /// <summary>
        /// Builds an array of the given size filled with values from 0 to 999; the Random is
        /// created without a seed, so the contents are not fixed from one run to the next.
        /// </summary>
        private int[] GetVeryLongInArray(int size)
        {
            int[] A = new int[size];
            Random random = new Random();
            for (int i = 0; i < A.Length; i++)
            {
                A[i] = random.Next(1000);
            }
            return A;
        }
    }
}
