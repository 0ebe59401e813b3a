/*
 * Runs the console program end to end on scripted input and checks its printed results for three
 * arrays.
 */
using System;
using System.IO;
using System.Linq;
using BalancedIndex;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace TestCalculateBalancedIndex
{
    [TestClass]
    public class ProgramUnitTest
    {
        [TestMethod]
        public void TestMain()
        {
            StringWriter output = new StringWriter();
            // Three array entries, each followed by a y or n answer line.
            Console.SetIn(new StringReader("-1,2,-3,1\ny\n1-2\ny\n2,1,1\nn\n"));
            Console.SetOut(output);
            // Starts the assembly's entry point through reflection, with empty arguments.
            typeof(CalculateBalancedIndex).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });

            string[] lines = output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
            Assert.AreEqual(9, lines.Length);
            CollectionAssert.AreEqual(new[] {
                "The zero-based blanced index of the array you entered is: 2",
                "Please enter only comma delimited integers.",
                "No blanced index has been found." }, lines.Where((line, i) => i % 3 == 1).ToArray());
        }
    }
}
