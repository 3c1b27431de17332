using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;
using ELLAVO.EntityFramework.Model;

// The relationships that the navigation properties of Building, Department, Room and RoomType name,
// as UTSDBModel.csdl declares them.
[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("UTSDBModel", "FK_Building_Department", "Department", RelationshipMultiplicity.One, typeof(Department), "Building", RelationshipMultiplicity.Many, typeof(Building))]
[assembly: EdmRelationshipAttribute("UTSDBModel", "FK_Room_Building", "Building", RelationshipMultiplicity.One, typeof(Building), "Room", RelationshipMultiplicity.Many, typeof(Room))]
[assembly: EdmRelationshipAttribute("UTSDBModel", "FK_Room_RoomType", "RoomType", RelationshipMultiplicity.One, typeof(RoomType), "Room", RelationshipMultiplicity.Many, typeof(Room))]
[assembly: EdmRelationshipAttribute("UTSDBModel", "DepartmentRoom", "Department", RelationshipMultiplicity.Many, typeof(Department), "Room", RelationshipMultiplicity.Many, typeof(Room))]
