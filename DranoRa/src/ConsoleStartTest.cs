using System;
using System.IO;
using System.Linq;
using ELLAVO.LINQSQL.Model;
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

        /// <summary>
        /// The console's raw SQL insert of a building, with more than one department stored (each
        /// fixture adds one).
        /// </summary>
        [TestMethod]
        public void GenericSqlInsertsBuilding()
        {
            new Fixture();
            new Fixture();
            Func<int> count = () => new TELROLIXDataContext().GetTable<Building>().Count(b => b.BuidlingName == "SQL Added Building");
            int before = count();
            typeof(TELROLIXConsole.Person).Assembly.GetType("TELROLIXConsole.SQLConsoleProgram").GetMethod("genericsql").Invoke(null, new object[] { new string[0] });
            Assert.AreEqual(before + 1, count());
        }
    }
}
