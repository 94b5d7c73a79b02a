/*
 * Writes a text file of random integers: a line "1", a line holding the count, then that many
 * numbers on one line separated by single spaces. It writes 1000 numbers to input.txt unless the
 * first argument sets the count and the second sets the file name.
 */
using System;
using System.IO;

namespace NumberFileGanerator
{
    class Program
    {
        static void Main(string[] args)
        {
            int quantity = 1000;
            string fileName = "input.txt";
            if (args.Length != 0)
            {
                // int.Parse throws on a non-numeric argument; zero or negative counts write only
                // the two header lines.
                quantity = int.Parse(args[0]);
            }
            if (args.Length > 1)
            {
                fileName = args[1];
            }
            Console.WriteLine($"Generating {quantity} to file {fileName}...");
            // File.Create replaces any existing file of that name.
            using (FileStream fileStream = File.Create(fileName))
            {
                using (StreamWriter output = new StreamWriter(fileStream))
                {
                    output.WriteLine("1");
                    output.WriteLine(quantity);
                    Random random = new Random();
                    for (int i = 0; i < quantity; ++i)
                    {
                        // The upper bound of Next is exclusive, so int.MaxValue itself is never
                        // written.
                        output.Write(random.Next(int.MinValue, int.MaxValue));
                        // Skipping the separator after the last number leaves no trailing space.
                        if (i < (quantity - 1))
                        {
                            output.Write(" ");
                        }
                    }
                    output.Flush();
                    output.Close();
                }
                fileStream.Close();
            }
            Console.WriteLine("Done");
        }
    }
}
