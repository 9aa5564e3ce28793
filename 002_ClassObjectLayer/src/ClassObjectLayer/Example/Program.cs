/*
 * Prints each country name from GetCountries on its own line. After a "--" divider it prints
 * GetCountries2's rows in brackets, so its blank entry shows as "[]".
 */
using System;
using System.Data;
using ClassObjectLayer;

namespace Example
{
    public class Program
    {
        public static void Main(string[] args)
        {
            foreach (DataRow row in Countries.GetCountries().Rows)
            {
                Console.WriteLine(row[0]);
            }
            Console.WriteLine("--");
            foreach (DataRow row in Countries.GetCountries2().Rows)
            {
                Console.WriteLine("[" + row[0] + "]");
            }
        }
    }
}
