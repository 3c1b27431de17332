/*
 * Exercises the generic DAO operations through RoomTypeDAO. Insert and insertAndReturn store rows,
 * selectAll and findById read them, save writes a change, remove deletes a row, and an unknown key
 * gives null.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ELLAVO.LINQSQL.DAO;
using ELLAVO.LINQSQL.Model;

namespace DranoRa
{
    [TestClass]
    public class LinqGenericDAOTest
    {
        [TestMethod]
        public void StoresFindsSavesAndRemovesThroughSubclass()
        {
            RoomTypeDAO dao = new RoomTypeDAO();
            RoomType theatre = new RoomType { RoomTypeId = Guid.NewGuid(), RoomTypeName = "Theatre" };
            dao.insert(theatre);
            RoomType seminar = dao.insertAndReturn(new RoomType { RoomTypeId = Guid.NewGuid(), RoomTypeName = "Seminar" });

            CollectionAssert.IsSubsetOf(new[] { theatre, seminar }, dao.selectAll());
            // AreSame requires findById to return the very object that was inserted through this
            // DAO, not a fresh copy.
            Assert.AreSame(theatre, dao.findById(theatre.RoomTypeId));

            theatre.RoomTypeName = "Studio";
            dao.save(theatre);
            // A DAO given its own new TELROLIXDataContext cannot return the tracked object. Its
            // reading "Studio" shows the rename reached the database.
            RoomTypeDAO fresh = new RoomTypeDAO { Context = new TELROLIXDataContext() };
            Assert.AreEqual("Studio", fresh.findById(theatre.RoomTypeId).RoomTypeName);

            dao.remove(theatre);
            Assert.IsNull(dao.findById(theatre.RoomTypeId));
            // Removing one row leaves the other stored.
            Assert.IsNotNull(fresh.findById(seminar.RoomTypeId));
            Assert.IsNull(dao.findById(Guid.NewGuid()));
        }
    }
}
