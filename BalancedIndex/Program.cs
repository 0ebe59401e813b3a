/*
 * Runs a console loop that reads a comma-separated line of integers and checks its format with a
 * regular expression. It then parses the line and prints the index from GetBalancedIndex or a
 * not-found message. The loop repeats only while the user types exactly y.
 */
using System;
using System.Text.RegularExpressions;
using System.IO;
namespace BalancedIndex
{
    class Program
    {
        static void Main(string[] args)
        {
            Match matchResult = null;
            var calculateBalancedIndex = new CalculateBalancedIndex();
            string userEnteredString = string.Empty;
            TextReader tr = Console.In;
            do {
                Console.WriteLine();
                Console.WriteLine("Please enter a comma delimited list of integers.");
                userEnteredString = tr.ReadLine();
                Console.WriteLine();

                // Accepts one or more integers, each with an optional minus sign and surrounding
                // spaces. An empty line or a stray comma fails the match.
                Regex numbersDashesAndCommaPatter = new Regex(@"^\s*-?\d+\s*(?:,\s*-?\d+\s*)*$");
                matchResult = numbersDashesAndCommaPatter.Match(userEnteredString);
                if (matchResult.Success) {

                    var stringArray = userEnteredString.Split(',');
                    // int.Parse accepts the spaces the pattern allows. A value beyond the int
                    // range still matches the pattern and makes int.Parse throw OverflowException.
                    var intArray = Array.ConvertAll(stringArray, s => int.Parse(s));
                    // A result of -1 means no balanced index.
                    int balancedIndex = calculateBalancedIndex.GetBalancedIndex(intArray);
                    if (balancedIndex == -1) {
                        Console.WriteLine("No blanced index has been found.");

                    } else {

                        Console.WriteLine("The zero-based blanced index of the array you entered is: {0}", balancedIndex);
                    }
                } else {
                    Console.WriteLine("Please enter only comma delimited integers.");
                }


                Console.WriteLine();
                Console.WriteLine("Please enter y to continue or n (or anything else) to leave the demo.");
                userEnteredString = tr.ReadLine();
            } while (userEnteredString == "y");
        }

        private static int[] GetVeryLongInArray(int size) {
            int[] array = new int [size];
            Random rnd = new Random();
            for (int i = 0; i < array.Length; i++) { 
                array[i] = rnd.Next(1000);
            }
           return array;
        }
    }
}
