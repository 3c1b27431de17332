/*
 * Loads the conceptual (csdl), storage (ssdl) and mapping (msl) parts from the resources of the
 * assembly holding UTSDBEntities and checks them by name. The csdl is held against the entity
 * classes' Edm attributes, the msl against both other parts, and the ssdl against the live
 * database by selecting every declared column of every table. Small helpers load a part, find
 * descendants in the part's own XML namespace, and return sorted name arrays. Sorting lets whole
 * sets be compared with CollectionAssert.AreEqual regardless of declaration order.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ELLAVO.EntityFramework.Model;
using ELLAVO.SQL;

namespace DranoRa
{
    /// <summary>
    /// Entity Framework cannot load a model under Mono, so these tests hold the three embedded
    /// metadata parts against the entity classes, against each other and against the database.
    /// </summary>
    [TestClass]
    public class EntityFrameworkMetadataTest
    {
        private static readonly Assembly Library = typeof(UTSDBEntities).Assembly;

        /// <summary>
        /// The argument is the full manifest resource name. For an unknown name no stream is found,
        /// and loading throws, so a renamed part fails the test instead of passing with nothing
        /// checked.
        /// </summary>
        private static XElement Part(string name)
        {
            using (var stream = Library.GetManifestResourceStream(name))
            {
                return XDocument.Load(stream).Root;
            }
        }

        private static IEnumerable<XElement> All(XElement part, string name)
        {
            // Names are qualified with the root element's namespace because the schema elements
            // live in it; a bare name would match nothing. Descendants searches at any depth, so
            // on a whole part it finds, for example, every Property of every EntityType.
            return part.Descendants(part.Name.Namespace + name);
        }

        private static string[] Names(IEnumerable<XElement> elements, string attribute = "Name")
        {
            // A missing attribute becomes a null name. Sorting makes the result order-free:
            // declarations "b","a" and properties "a","b" both give ["a","b"].
            return elements.Select(e => (string)e.Attribute(attribute)).OrderBy(n => n).ToArray();
        }

        private static XElement Named(XElement part, string element, string name)
        {
            // Single throws when the name is absent or declared twice, so every lookup also
            // asserts exactly one declaration.
            return All(part, element).Single(e => (string)e.Attribute("Name") == name);
        }

        [TestMethod]
        public void ConceptualModelNamesTheClassesAndRelationships()
        {
            XElement csdl = Part("UTSDBModel.csdl");
            // The csdl EntitySet names must equal the names of the context's ObjectQuery<T>
            // properties.
            CollectionAssert.AreEqual(
                typeof(UTSDBEntities).GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(ObjectQuery<>)).Select(p => p.Name).OrderBy(n => n).ToArray(),
                Names(All(csdl, "EntitySet")));

            // Every type marked EdmEntityType must have a csdl EntityType of the same name. Its
            // scalar properties must match the declared Property names, and its key properties the
            // PropertyRef names.
            foreach (Type type in Library.GetTypes().Where(t => t.GetCustomAttributes(typeof(EdmEntityTypeAttribute), false).Length > 0))
            {
                XElement entity = Named(csdl, "EntityType", type.Name);
                PropertyInfo[] scalars = type.GetProperties().Where(p => p.GetCustomAttributes(typeof(EdmScalarPropertyAttribute), false).Length > 0).ToArray();
                CollectionAssert.AreEqual(scalars.Select(p => p.Name).OrderBy(n => n).ToArray(), Names(All(entity, "Property")), type.Name);
                // The keys are taken in declaration order, while Names sorts them. A key of two or
                // more properties therefore passes only when those properties are declared
                // alphabetically.
                CollectionAssert.AreEqual(
                    scalars.Where(p => ((EdmScalarPropertyAttribute)p.GetCustomAttributes(typeof(EdmScalarPropertyAttribute), false)[0]).EntityKeyProperty).Select(p => p.Name).ToArray(),
                    Names(All(entity, "PropertyRef")), type.Name);
                // Only properties carrying EdmRelationshipNavigationProperty are checked. Each
                // one's relationship is expected in the csdl with the "UTSDBModel." namespace
                // prefix, and its target role as ToRole.
                foreach (PropertyInfo navigation in type.GetProperties())
                {
                    var attribute = (EdmRelationshipNavigationPropertyAttribute)navigation.GetCustomAttributes(typeof(EdmRelationshipNavigationPropertyAttribute), false).SingleOrDefault();
                    if (attribute == null) continue;
                    XElement declared = Named(entity, "NavigationProperty", navigation.Name);
                    Assert.AreEqual("UTSDBModel." + attribute.RelationshipName, (string)declared.Attribute("Relationship"));
                    Assert.AreEqual(attribute.TargetRoleName, (string)declared.Attribute("ToRole"));
                }
            }

            // The assembly-level EdmRelationship attributes must match the csdl Associations one
            // to one. Each association's first End must carry Role1's name and type and its second
            // End Role2's, in that order.
            var relationships = Library.GetCustomAttributes(typeof(EdmRelationshipAttribute), false).Cast<EdmRelationshipAttribute>().ToArray();
            CollectionAssert.AreEqual(relationships.Select(r => r.RelationshipName).OrderBy(n => n).ToArray(), Names(All(csdl, "Association")));
            foreach (EdmRelationshipAttribute relationship in relationships)
            {
                XElement[] ends = All(Named(csdl, "Association", relationship.RelationshipName), "End").ToArray();
                Assert.AreEqual(relationship.Role1Name, (string)ends[0].Attribute("Role"));
                Assert.AreEqual("UTSDBModel." + relationship.Role1Type.Name, (string)ends[0].Attribute("Type"));
                Assert.AreEqual(relationship.Role2Name, (string)ends[1].Attribute("Role"));
                Assert.AreEqual("UTSDBModel." + relationship.Role2Type.Name, (string)ends[1].Attribute("Type"));
            }
        }

        [TestMethod]
        public void MappingJoinsConceptualPropertiesToStoredColumns()
        {
            XElement csdl = Part("UTSDBModel.csdl"), ssdl = Part("UTSDBModel.ssdl"), msl = Part("UTSDBModel.msl");
            // Each MappingFragment's parent gives the conceptual type name; stripping
            // "UTSDBModel." from it finds the csdl EntityType. The store EntityType is looked up
            // under the StoreEntitySet name, so the two names must coincide. Every mapped property
            // and column must then exist on its side.
            foreach (XElement fragment in All(msl, "MappingFragment"))
            {
                string type = ((string)fragment.Parent.Attribute("TypeName")).Replace("UTSDBModel.", "");
                string[] properties = Names(All(Named(csdl, "EntityType", type), "Property"));
                string[] columns = Names(All(Named(ssdl, "EntityType", (string)fragment.Attribute("StoreEntitySet")), "Property"));
                foreach (XElement scalar in All(fragment, "ScalarProperty"))
                {
                    CollectionAssert.Contains(properties, (string)scalar.Attribute("Name"));
                    CollectionAssert.Contains(columns, (string)scalar.Attribute("ColumnName"));
                }
            }
            // Every csdl AssociationSet needs an AssociationSetMapping of the same name, and no
            // mapping may exist without one.
            CollectionAssert.AreEqual(Names(All(csdl, "AssociationSet")), Names(All(msl, "AssociationSetMapping")));
            foreach (XElement mapping in All(msl, "AssociationSetMapping"))
            {
                string[] columns = Names(All(Named(ssdl, "EntityType", (string)mapping.Attribute("StoreEntitySet")), "Property"));
                // The mapping's name is also looked up as a csdl Association, so set and
                // association names must coincide. Its EndProperty names must equal that
                // association's roles.
                CollectionAssert.AreEqual(Names(All(Named(csdl, "Association", (string)mapping.Attribute("Name")), "End"), "Role"), Names(All(mapping, "EndProperty")));
                foreach (XElement scalar in All(mapping, "ScalarProperty"))
                {
                    CollectionAssert.Contains(columns, (string)scalar.Attribute("ColumnName"));
                }
            }
        }

        [TestMethod]
        public void StorageModelColumnsExistInDatabase()
        {
            // Each ssdl entity type becomes a query such as SELECT [A], [B] FROM [dbo].[Table]. It
            // throws a SqlException if the table or any column is missing, and the reader is
            // closed at once because no rows are needed.
            foreach (XElement table in All(Part("UTSDBModel.ssdl"), "EntityType"))
            {
                string columns = string.Join(", ", All(table, "Property").Select(p => "[" + (string)p.Attribute("Name") + "]"));
                // The connection from ConnectionManager.getInstance() is opened per table. The
                // finally block closes it again even when the query throws, so the next table's
                // Open starts from a closed connection.
                SqlConnection connection = ConnectionManager.getInstance().Connection;
                connection.Open();
                try
                {
                    new SqlCommand("SELECT " + columns + " FROM [dbo].[" + (string)table.Attribute("Name") + "]", connection).ExecuteReader().Close();
                }
                finally
                {
                    connection.Close();
                }
            }
        }
    }
}
