/*
 * Checks that TimetableEventTypeDAO returns the reservation, generation and scheduled event types,
 * whose stored names are "Reservation", "Generated" and "Scheduled", from a newly built DAO.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ELLAVO.LINQSQL.DAO;

namespace DranoRa
{
    [TestClass]
    public class TimetableEventTypeDAOTest
    {
        [TestMethod]
        public void FindsTheThreeEventTypesByName()
        {
            TimetableEventTypeDAO dao = new TimetableEventTypeDAO();
            Assert.AreEqual("Reservation", dao.getReservationEventType().TimetableEventTypeName);
            Assert.AreEqual("Generated", dao.getGenerationEventType().TimetableEventTypeName);
            Assert.AreEqual("Scheduled", dao.getScheduledEventType().TimetableEventTypeName);
        }
    }
}
