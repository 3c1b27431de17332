/*
 * Constructing a Person writes a message with no trailing newline, and sayhello writes a greeting
 * line.
 */
using System;
using System.Linq;

namespace TELROLIXConsole
{
    public class Person
    {
        public Person()
        {
            Console.Write(@"Instantiating Person");
        }


        public void sayhello()
        {
            Console.WriteLine("Hello from Person");

        }
    }
}
