/*
 * Checks the stored course days through CourseDayDAO. All seven days come back from Monday to
 * Sunday, and only Monday to Friday are enabled. Wednesday has display order 3, and Friday, not
 * Thursday, counts as the course week's last day.
 */
using System;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ELLAVO.LINQSQL.DAO;

namespace DranoRa
{
    [TestClass]
    public class CourseDayDAOTest
    {
        [TestMethod]
        public void DaysInDisplayOrderAndLastEnabledDay()
        {
            CourseDayDAO dao = new CourseDayDAO();
            // CollectionAssert.AreEqual compares element by element, so selectAll must return the
            // days in display order and not merely the right set.
            CollectionAssert.AreEqual(new[] { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" },
                dao.selectAll().Select(d => d.CourseDayName).ToArray());
            CollectionAssert.AreEqual(new[] { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday" },
                dao.getEnabledCourseDays().Select(d => d.CourseDayName).ToArray());
            Assert.AreEqual(3, dao.findByCourseDayName("Wednesday").DisplayOrder);
            Assert.IsTrue(dao.isLastDayOfWeekForCourse(dao.findByCourseDayName("Friday")));
            Assert.IsFalse(dao.isLastDayOfWeekForCourse(dao.findByCourseDayName("Thursday")));
        }

        [TestMethod]
        public void UnknownDayNameThrows()
        {
            // For a name with no stored day, the test expects an InvalidOperationException rather
            // than a null result.
            Assert.ThrowsException<InvalidOperationException>(() => new CourseDayDAO().findByCourseDayName("Funday"));
        }
    }
}
