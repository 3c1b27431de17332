namespace ELLAVO.EntityFramework.Model {
    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class UTSDBEntities : ObjectContext {

        #region Private Fields
        /// <summary>
        /// Each query is created on first access to its property and reused afterwards.
        /// </summary>
        private ObjectQuery<Building> _Building;
        private ObjectQuery<Department> _Department;
        private ObjectQuery<Room> _Room;
        private ObjectQuery<RoomType> _RoomType;

        #endregion
        #region Constructors
    
        /// <summary>
        /// Initialize a new UTSDBEntities object.
        /// </summary>
        public UTSDBEntities()
            : base("name=UTSDBEntities", "UTSDBEntities")
        {
        }
    	
        /// <summary>
        /// Initialize a new UTSDBEntities object.
        /// </summary>
        public UTSDBEntities(string connectionString)
            : base(connectionString, "UTSDBEntities")
        {
        }
    
        /// <summary>
        /// Initialize a new UTSDBEntities object.
        /// </summary>
        public UTSDBEntities(EntityConnection connection)
            : base(connection, "UTSDBEntities")
        {
        }

        #endregion
        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Building> Building
        {
            // The Building query is created once and cached in _Building.
            get
            {
                if ((_Building == null))
                {
                    _Building = base.CreateQuery<Building>("[Building]");
                }
                return _Building;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Department> Department
        {
            // The Department query is created once and cached in _Department.
            get
            {
                if ((_Department == null))
                {
                    _Department = base.CreateQuery<Department>("[Department]");
                }
                return _Department;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Room> Room
        {
            // The Room query is created once and cached in _Room.
            get
            {
                if ((_Room == null))
                {
                    _Room = base.CreateQuery<Room>("[Room]");
                }
                return _Room;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<RoomType> RoomType
        {
            // The RoomType query is created once and cached in _RoomType.
            get
            {
                if ((_RoomType == null))
                {
                    _RoomType = base.CreateQuery<RoomType>("[RoomType]");
                }
                return _RoomType;
            }
        }

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Building EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBuilding(Building building)
        {
            // The entity set name must match the model's set name exactly, otherwise AddObject
            // cannot find the set.
            base.AddObject("Building", building);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Department EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDepartment(Department department)
        {
            base.AddObject("Department", department);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Room EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRoom(Room room)
        {
            base.AddObject("Room", room);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the RoomType EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRoomType(RoomType roomType)
        {
            base.AddObject("RoomType", roomType);
        }

        #endregion

    }

    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="UTSDBModel", Name="Building")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Building : EntityObject {

        #region Factory Method
    
        /// <summary>
        /// Create a new Building object.
        /// </summary>
        /// <param name="builidingId">Initial value of BuilidingId.</param>
        /// <param name="buidlingName">Initial value of BuidlingName.</param>
        public static Building CreateBuilding(global::System.Guid builidingId, global::System.String buidlingName)
        {
            Building building = new Building();
            building.BuilidingId = builidingId;
            building.BuidlingName = buidlingName;
            return building;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid BuilidingId
        {
            get
            {
                return _BuilidingId;
            }
            set
            {
                ReportPropertyChanging("BuilidingId");
                // The key is a non-nullable Guid, so SetValidValue only copies it through.
                _BuilidingId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BuilidingId");
            }
        }
        private global::System.Guid _BuilidingId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String BuidlingName
        {
            get
            {
                return _BuidlingName;
            }
            set
            {
                ReportPropertyChanging("BuidlingName");
                // Passing false makes a null name throw, because the column is not nullable.
                _BuidlingName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("BuidlingName");
            }
        }
        private global::System.String _BuidlingName;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("UTSDBModel", "FK_Building_Department", "Department")]
        public Department Department
        {
            get
            {
                // Reading the property returns only a Department that is already loaded or
                // attached; without one it returns null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Department>("UTSDBModel.FK_Building_Department", "Department").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Department>("UTSDBModel.FK_Building_Department", "Department").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Department> DepartmentReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Department>("UTSDBModel.FK_Building_Department", "Department");
            }
            set
            {
                // A null value is ignored, so the reference can never be cleared through this
                // setter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Department>("UTSDBModel.FK_Building_Department", "Department", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("UTSDBModel", "FK_Room_Building", "Room")]
        public EntityCollection<Room> Room
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Room>("UTSDBModel.FK_Room_Building", "Room");
            }
            set
            {
                // A null value is ignored, so the room collection is never replaced with null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Room>("UTSDBModel.FK_Room_Building", "Room", value);
                }
            }
        }

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="UTSDBModel", Name="Department")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Department : EntityObject {

        #region Factory Method
    
        /// <summary>
        /// Create a new Department object.
        /// </summary>
        /// <param name="departmentId">Initial value of DepartmentId.</param>
        /// <param name="departmentName">Initial value of DepartmentName.</param>
        /// <param name="location">Initial value of Location.</param>
        public static Department CreateDepartment(global::System.Guid departmentId, global::System.String departmentName, global::System.String location)
        {
            Department department = new Department();
            department.DepartmentId = departmentId;
            department.DepartmentName = departmentName;
            department.Location = location;
            return department;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid DepartmentId
        {
            get
            {
                return _DepartmentId;
            }
            set
            {
                ReportPropertyChanging("DepartmentId");
                // The key is a non-nullable Guid, so SetValidValue only copies it through.
                _DepartmentId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DepartmentId");
            }
        }
        private global::System.Guid _DepartmentId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DepartmentName
        {
            get
            {
                return _DepartmentName;
            }
            set
            {
                ReportPropertyChanging("DepartmentName");
                // Passing false makes a null name throw, because the column is not nullable.
                _DepartmentName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DepartmentName");
            }
        }
        private global::System.String _DepartmentName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Location
        {
            get
            {
                return _Location;
            }
            set
            {
                ReportPropertyChanging("Location");
                // Location is also non-nullable, so a null value throws here.
                _Location = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Location");
            }
        }
        private global::System.String _Location;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("UTSDBModel", "FK_Building_Department", "Building")]
        public EntityCollection<Building> Building
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Building>("UTSDBModel.FK_Building_Department", "Building");
            }
            set
            {
                // A null value is ignored, so the building collection is never replaced with null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Building>("UTSDBModel.FK_Building_Department", "Building", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("UTSDBModel", "DepartmentRoom", "Room")]
        public EntityCollection<Room> Room
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Room>("UTSDBModel.DepartmentRoom", "Room");
            }
            set
            {
                // A null value is ignored, so the room collection on the DepartmentRoom
                // relationship is never replaced with null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Room>("UTSDBModel.DepartmentRoom", "Room", value);
                }
            }
        }

        #endregion

    }

    #endregion

}
