/*
 * Exercises GenericDAO<TEntity> through MSTest: each [TestMethod] calls a generic helper with
 * GenericParameterHelper as the entity type, and each helper builds a fresh GenericDAO, makes at
 * most one call on it and ends with Assert.Inconclusive. Tests share no state apart from the
 * TestContext the framework assigns.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ELLAVO;
using ELLAVO.EntityFramework.DAO;

namespace DranoRa
{
    [TestClass]
    public class GenericDAOTest
    {
        /// <summary>
        /// Backing field for TestContext, which MSTest assigns through the property.
        /// </summary>
        private TestContext testContextInstance;

        public TestContext TestContext
        {
            get
            {
                return testContextInstance;
            }
            set
            {
                testContextInstance = value;
            }
        }

        public void updateTestHelper<TEntity>() where TEntity : class
        {
            GenericDAO<TEntity> target = new GenericDAO<TEntity>();
            // Under the class constraint, default(TEntity) is null, so update is handed a null
            // entity.
            TEntity entity = default(TEntity);
            target.update(entity);
            // Assert.Inconclusive throws, so if update returns normally the test is reported
            // inconclusive rather than passed.
            Assert.Inconclusive("A method that does not return a value cannot be verified.");
        }

        [TestMethod]
        public void updateTest()
        {
            // GenericParameterHelper is MSTest's stock class, supplying a concrete type that meets
            // the class constraint.
            this.updateTestHelper<GenericParameterHelper>();
        }

        public void selectAllTestHelper<TEntity>() where TEntity : class
        {
            GenericDAO<TEntity> target = new GenericDAO<TEntity>();
            System.Collections.Generic.List<TEntity> expected = null;
            System.Collections.Generic.List<TEntity> actual;
            actual = target.selectAll();
            // This passes only if selectAll returns null; any non-null list, even an empty one,
            // fails here before the Inconclusive call is reached.
            Assert.AreEqual(expected, actual);
            Assert.Inconclusive("Verify the correctness of this test method.");
        }

        [TestMethod]
        public void selectAllTest()
        {
            this.selectAllTestHelper<GenericParameterHelper>();
        }

        public void insertTestHelper<TEntity>() where TEntity : class
        {
            GenericDAO<TEntity> target = new GenericDAO<TEntity>();
            TEntity entity = default(TEntity);
            target.insert(entity);
            Assert.Inconclusive("A method that does not return a value cannot be verified.");
        }

        [TestMethod]
        public void insertTest()
        {
            this.insertTestHelper<GenericParameterHelper>();
        }

        public void deleteTestHelper<TEntity>() where TEntity : class
        {
            GenericDAO<TEntity> target = new GenericDAO<TEntity>();
            TEntity entity = default(TEntity);
            target.delete(entity);
            Assert.Inconclusive("A method that does not return a value cannot be verified.");
        }

        [TestMethod]
        public void deleteTest()
        {
            this.deleteTestHelper<GenericParameterHelper>();
        }

        public void GenericDAOConstructorTestHelper<TEntity>() where TEntity : class
        {
            GenericDAO<TEntity> target = new GenericDAO<TEntity>();
            // Nothing beyond the constructor runs, so reaching this line shows only that
            // construction did not throw.
            Assert.Inconclusive("TODO: Implement code to verify target");
        }

        [TestMethod]
        public void GenericDAOConstructorTest()
        {
            this.GenericDAOConstructorTestHelper<GenericParameterHelper>();
        }
    }
}
