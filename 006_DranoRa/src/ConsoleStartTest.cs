using System;
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace DranoRa
{
    [TestClass]
    public class ConsoleStartTest
    {
        /// <summary>
        /// Runs the console program's entry point as its start command does and reads what it
        /// prints: the weekday number of 21 March 2009, a Saturday.
        /// </summary>
        [TestMethod]
        public void StartPrintsWeekdayNumber()
        {
            TextWriter original = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                typeof(TELROLIXConsole.Person).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(original);
            }
            Assert.AreEqual("6", output.ToString().Trim());
        }
    }
}
