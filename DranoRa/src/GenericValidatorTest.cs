/*
 * Checks GenericValidator<RoomType> against a room type name stored for the test. validate throws
 * ValidationException for a taken value only on insert. doesFieldExist reports a taken value on
 * insert whatever the id, but on update only together with the stored row's own id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ELLAVO.LINQSQL.DAO;
using ELLAVO.LINQSQL.Model;
using ELLAVO.LINQSQL.Validator;

namespace DranoRa
{
    [TestClass]
    public class GenericValidatorTest
    {
        [TestMethod]
        public void TakenValueFailsOnInsertOnly()
        {
            string name = "Type " + Guid.NewGuid();
            RoomType stored = new RoomTypeDAO().insertAndReturn(new RoomType { RoomTypeId = Guid.NewGuid(), RoomTypeName = name });
            GenericValidator<RoomType> validator = new GenericValidator<RoomType>();

            Assert.IsTrue(validator.validate("RoomTypeName", "Type " + Guid.NewGuid(), Guid.NewGuid(), ChangeAction.Insert));
            Assert.ThrowsException<ValidationException>(() => validator.validate("RoomTypeName", name, Guid.NewGuid(), ChangeAction.Insert));
            // On update, validate accepts the taken name even with an id that is not the stored
            // row's.
            Assert.IsTrue(validator.validate("RoomTypeName", name, Guid.NewGuid(), ChangeAction.Update));

            Assert.IsTrue(validator.doesFieldExist("RoomTypeName", name, Guid.NewGuid(), ChangeAction.Insert));
            Assert.IsFalse(validator.doesFieldExist("RoomTypeName", "Type " + Guid.NewGuid(), Guid.NewGuid(), ChangeAction.Insert));
            // True with the stored row's id and false with any other id: on update the id is
            // matched together with the value.
            Assert.IsTrue(validator.doesFieldExist("RoomTypeName", name, stored.RoomTypeId, ChangeAction.Update));
            Assert.IsFalse(validator.doesFieldExist("RoomTypeName", name, Guid.NewGuid(), ChangeAction.Update));
        }
    }
}
