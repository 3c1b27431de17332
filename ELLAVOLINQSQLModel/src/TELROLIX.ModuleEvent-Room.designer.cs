using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using System.Linq.Expressions;
using System.ComponentModel;

namespace ELLAVO.LINQSQL.Model
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ModuleEvent")]
	public partial class ModuleEvent : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ModuleEventId;
		
		private System.Guid _ModuleId;
		
		private System.Guid _ModuleEventTypeId;
		
		private double _TimeRequired;
		
		private EntitySet<ModuleEventFacility> _ModuleEventFacilities;
		
		private EntitySet<TimetableEvent> _TimetableEvents;
		
		private EntityRef<Module> _Module;
		
		private EntityRef<ModuleEventType> _ModuleEventType;

        private System.Guid _CohortId;

        private EntityRef<Cohort> _Cohort;

		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnModuleEventIdChanging(System.Guid value);
		partial void OnModuleEventIdChanged();
		partial void OnModuleIdChanging(System.Guid value);
		partial void OnModuleIdChanged();
		partial void OnModuleEventTypeIdChanging(System.Guid value);
		partial void OnModuleEventTypeIdChanged();
		partial void OnCohortIdChanging(System.Guid value);
		partial void OnCohortIdChanged();

		partial void OnTimeRequiredChanging(double value);
		partial void OnTimeRequiredChanged();
		#endregion
		
		public ModuleEvent()
		{
			this._ModuleEventFacilities = new EntitySet<ModuleEventFacility>(new Action<ModuleEventFacility>(this.attach_ModuleEventFacilities), new Action<ModuleEventFacility>(this.detach_ModuleEventFacilities));
			this._TimetableEvents = new EntitySet<TimetableEvent>(new Action<TimetableEvent>(this.attach_TimetableEvents), new Action<TimetableEvent>(this.detach_TimetableEvents));
			this._Module = default(EntityRef<Module>);
			this._ModuleEventType = default(EntityRef<ModuleEventType>);
			OnCreated();
		}

        public String ModuleEventLabel
        {
            get
            {
                String result = null;
                if (this.ModuleEventType != null && this.Module != null)
                    result = this.Module.ModuleName + " (" + this.ModuleEventType.ModuleEventTypeName + ")";
                return result;
            }
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleEventId", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid ModuleEventId
		{
			get
			{
				return this._ModuleEventId;
			}
			set
			{
				if ((this._ModuleEventId != value))
				{
					this.OnModuleEventIdChanging(value);
					this.SendPropertyChanging();
					this._ModuleEventId = value;
					this.SendPropertyChanged("ModuleEventId");
					this.OnModuleEventIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleId", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid ModuleId
		{
			get
			{
				return this._ModuleId;
			}
			set
			{
				if ((this._ModuleId != value))
				{
					if (this._Module.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnModuleIdChanging(value);
					this.SendPropertyChanging();
					this._ModuleId = value;
					this.SendPropertyChanged("ModuleId");
					this.OnModuleIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleEventTypeId", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid ModuleEventTypeId
		{
			get
			{
				return this._ModuleEventTypeId;
			}
			set
			{
				if ((this._ModuleEventTypeId != value))
				{
					if (this._ModuleEventType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnModuleEventTypeIdChanging(value);
					this.SendPropertyChanging();
					this._ModuleEventTypeId = value;
					this.SendPropertyChanged("ModuleEventTypeId");
					this.OnModuleEventTypeIdChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CohortId", DbType = "UniqueIdentifier NOT NULL")]
        public System.Guid CohortId
        {
            get
            {
                return this._CohortId;
            }
            set
            {
                if ((this._CohortId != value))
                {
                    if (this._Cohort.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnCohortIdChanging(value);
                    this.SendPropertyChanging();
                    this._CohortId = value;
                    this.SendPropertyChanged("CohortId");
                    this.OnCohortIdChanged();
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeRequired", DbType="Float NOT NULL")]
		public double TimeRequired
		{
			get
			{
				return this._TimeRequired;
			}
			set
			{
				if ((this._TimeRequired != value))
				{
					this.OnTimeRequiredChanging(value);
					this.SendPropertyChanging();
					this._TimeRequired = value;
					this.SendPropertyChanged("TimeRequired");
					this.OnTimeRequiredChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ModuleEvent_ModuleEventFacility", Storage="_ModuleEventFacilities", ThisKey="ModuleEventId", OtherKey="ModuleEventId")]
		public EntitySet<ModuleEventFacility> ModuleEventFacilities
		{
			get
			{
				return this._ModuleEventFacilities;
			}
			set
			{
				this._ModuleEventFacilities.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ModuleEvent_TimetableEvent", Storage="_TimetableEvents", ThisKey="ModuleEventId", OtherKey="ModuleEventId")]
		public EntitySet<TimetableEvent> TimetableEvents
		{
			get
			{
				return this._TimetableEvents;
			}
			set
			{
				this._TimetableEvents.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_ModuleEvent", Storage="_Module", ThisKey="ModuleId", OtherKey="ModuleId", IsForeignKey=true)]
		public Module Module
		{
			get
			{
				return this._Module.Entity;
			}
			set
			{
				Module previousValue = this._Module.Entity;
				if (((previousValue != value) 
							|| (this._Module.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Module.Entity = null;
						previousValue.ModuleEvents.Remove(this);
					}
					this._Module.Entity = value;
					if ((value != null))
					{
						value.ModuleEvents.Add(this);
						this._ModuleId = value.ModuleId;
					}
					else
					{
						this._ModuleId = default(System.Guid);
					}
					this.SendPropertyChanged("Module");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ModuleEventType_ModuleEvent", Storage="_ModuleEventType", ThisKey="ModuleEventTypeId", OtherKey="ModuleEventTypeId", IsForeignKey=true)]
		public ModuleEventType ModuleEventType
		{
			get
			{
				return this._ModuleEventType.Entity;
			}
			set
			{
				ModuleEventType previousValue = this._ModuleEventType.Entity;
				if (((previousValue != value) 
							|| (this._ModuleEventType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ModuleEventType.Entity = null;
						previousValue.ModuleEvents.Remove(this);
					}
					this._ModuleEventType.Entity = value;
					if ((value != null))
					{
						value.ModuleEvents.Add(this);
						this._ModuleEventTypeId = value.ModuleEventTypeId;
					}
					else
					{
						this._ModuleEventTypeId = default(System.Guid);
					}
					this.SendPropertyChanged("ModuleEventType");
				}
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "ModuleEventType_Cohort", Storage = "_Cohort", ThisKey = "CohortId", OtherKey = "CohortId", IsForeignKey = true)]
        public Cohort Cohort
        {
            get
            {
                return this._Cohort.Entity;
            }
            set
            {
                Cohort previousValue = this._Cohort.Entity;
                if (((previousValue != value)
                            || (this._Cohort.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Cohort.Entity = null;
                        previousValue.ModuleEvents.Remove(this);
                    }
                    this._Cohort.Entity = value;
                    if ((value != null))
                    {
                        value.ModuleEvents.Add(this);
                        this._CohortId = value.CohortId;
                    }
                    else
                    {
                        this._CohortId = default(System.Guid);
                    }
                    this.SendPropertyChanged("Cohort");
                }
            }
        }

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_ModuleEventFacilities(ModuleEventFacility entity)
		{
			this.SendPropertyChanging();
			entity.ModuleEvent = this;
		}
		
		private void detach_ModuleEventFacilities(ModuleEventFacility entity)
		{
			this.SendPropertyChanging();
			entity.ModuleEvent = null;
		}
		
		private void attach_TimetableEvents(TimetableEvent entity)
		{
			this.SendPropertyChanging();
			entity.ModuleEvent = this;
		}
		
		private void detach_TimetableEvents(TimetableEvent entity)
		{
			this.SendPropertyChanging();
			entity.ModuleEvent = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ModuleEventFacility")]
	public partial class ModuleEventFacility : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ModuleEventId;
		
		private System.Guid _FacilityId;
		
		private EntityRef<Facility> _Facility;
		
		private EntityRef<ModuleEvent> _ModuleEvent;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnModuleEventIdChanging(System.Guid value);
		partial void OnModuleEventIdChanged();
		partial void OnFacilityIdChanging(System.Guid value);
		partial void OnFacilityIdChanged();
		#endregion
		
		public ModuleEventFacility()
		{
			this._Facility = default(EntityRef<Facility>);
			this._ModuleEvent = default(EntityRef<ModuleEvent>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleEventId", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid ModuleEventId
		{
			get
			{
				return this._ModuleEventId;
			}
			set
			{
				if ((this._ModuleEventId != value))
				{
					if (this._ModuleEvent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnModuleEventIdChanging(value);
					this.SendPropertyChanging();
					this._ModuleEventId = value;
					this.SendPropertyChanged("ModuleEventId");
					this.OnModuleEventIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FacilityId", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid FacilityId
		{
			get
			{
				return this._FacilityId;
			}
			set
			{
				if ((this._FacilityId != value))
				{
					if (this._Facility.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnFacilityIdChanging(value);
					this.SendPropertyChanging();
					this._FacilityId = value;
					this.SendPropertyChanged("FacilityId");
					this.OnFacilityIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Facility_ModuleEventFacility", Storage="_Facility", ThisKey="FacilityId", OtherKey="FacilityId", IsForeignKey=true)]
		public Facility Facility
		{
			get
			{
				return this._Facility.Entity;
			}
			set
			{
				Facility previousValue = this._Facility.Entity;
				if (((previousValue != value) 
							|| (this._Facility.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Facility.Entity = null;
						previousValue.ModuleEventFacilities.Remove(this);
					}
					this._Facility.Entity = value;
					if ((value != null))
					{
						value.ModuleEventFacilities.Add(this);
						this._FacilityId = value.FacilityId;
					}
					else
					{
						this._FacilityId = default(System.Guid);
					}
					this.SendPropertyChanged("Facility");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ModuleEvent_ModuleEventFacility", Storage="_ModuleEvent", ThisKey="ModuleEventId", OtherKey="ModuleEventId", IsForeignKey=true)]
		public ModuleEvent ModuleEvent
		{
			get
			{
				return this._ModuleEvent.Entity;
			}
			set
			{
				ModuleEvent previousValue = this._ModuleEvent.Entity;
				if (((previousValue != value) 
							|| (this._ModuleEvent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ModuleEvent.Entity = null;
						previousValue.ModuleEventFacilities.Remove(this);
					}
					this._ModuleEvent.Entity = value;
					if ((value != null))
					{
						value.ModuleEventFacilities.Add(this);
						this._ModuleEventId = value.ModuleEventId;
					}
					else
					{
						this._ModuleEventId = default(System.Guid);
					}
					this.SendPropertyChanged("ModuleEvent");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ModuleEventType")]
	public partial class ModuleEventType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ModuleEventTypeId;
		
		private string _ModuleEventTypeName;
		
		private string _ModuleEventTypeDescription;
		
		private System.Nullable<short> _TimeRequired;
		
		private EntitySet<ModuleEvent> _ModuleEvents;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnModuleEventTypeIdChanging(System.Guid value);
		partial void OnModuleEventTypeIdChanged();
		partial void OnModuleEventTypeNameChanging(string value);
		partial void OnModuleEventTypeNameChanged();
		partial void OnModuleEventTypeDescriptionChanging(string value);
		partial void OnModuleEventTypeDescriptionChanged();
		partial void OnTimeRequiredChanging(System.Nullable<short> value);
		partial void OnTimeRequiredChanged();
		#endregion
		
		public ModuleEventType()
		{
			this._ModuleEvents = new EntitySet<ModuleEvent>(new Action<ModuleEvent>(this.attach_ModuleEvents), new Action<ModuleEvent>(this.detach_ModuleEvents));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleEventTypeId", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid ModuleEventTypeId
		{
			get
			{
				return this._ModuleEventTypeId;
			}
			set
			{
				if ((this._ModuleEventTypeId != value))
				{
					this.OnModuleEventTypeIdChanging(value);
					this.SendPropertyChanging();
					this._ModuleEventTypeId = value;
					this.SendPropertyChanged("ModuleEventTypeId");
					this.OnModuleEventTypeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleEventTypeName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ModuleEventTypeName
		{
			get
			{
				return this._ModuleEventTypeName;
			}
			set
			{
				if ((this._ModuleEventTypeName != value))
				{
					this.OnModuleEventTypeNameChanging(value);
					this.SendPropertyChanging();
					this._ModuleEventTypeName = value;
					this.SendPropertyChanged("ModuleEventTypeName");
					this.OnModuleEventTypeNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleEventTypeDescription", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string ModuleEventTypeDescription
		{
			get
			{
				return this._ModuleEventTypeDescription;
			}
			set
			{
				if ((this._ModuleEventTypeDescription != value))
				{
					this.OnModuleEventTypeDescriptionChanging(value);
					this.SendPropertyChanging();
					this._ModuleEventTypeDescription = value;
					this.SendPropertyChanged("ModuleEventTypeDescription");
					this.OnModuleEventTypeDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeRequired", DbType="SmallInt")]
		public System.Nullable<short> TimeRequired
		{
			get
			{
				return this._TimeRequired;
			}
			set
			{
				if ((this._TimeRequired != value))
				{
					this.OnTimeRequiredChanging(value);
					this.SendPropertyChanging();
					this._TimeRequired = value;
					this.SendPropertyChanged("TimeRequired");
					this.OnTimeRequiredChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ModuleEventType_ModuleEvent", Storage="_ModuleEvents", ThisKey="ModuleEventTypeId", OtherKey="ModuleEventTypeId")]
		public EntitySet<ModuleEvent> ModuleEvents
		{
			get
			{
				return this._ModuleEvents;
			}
			set
			{
				this._ModuleEvents.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_ModuleEvents(ModuleEvent entity)
		{
			this.SendPropertyChanging();
			entity.ModuleEventType = this;
		}
		
		private void detach_ModuleEvents(ModuleEvent entity)
		{
			this.SendPropertyChanging();
			entity.ModuleEventType = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Room")]
	public partial class Room : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _RoomId;
		
		private string _RoomName;
		
		private short _Capacity;
		
		private System.Guid _BuildingId;
		
		private System.Guid _RoomTypeId;
		
		private EntitySet<DepartmentRoom> _DepartmentRooms;
		
		private EntitySet<RoomFacility> _RoomFacilities;
		
		private EntitySet<TimetableEvent> _TimetableEvents;
		
		private EntityRef<Building> _Building;
		
		private EntityRef<RoomType> _RoomType;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnRoomIdChanging(System.Guid value);
		partial void OnRoomIdChanged();
		partial void OnRoomNameChanging(string value);
		partial void OnRoomNameChanged();
		partial void OnCapacityChanging(short value);
		partial void OnCapacityChanged();
		partial void OnBuildingIdChanging(System.Guid value);
		partial void OnBuildingIdChanged();
		partial void OnRoomTypeIdChanging(System.Guid value);
		partial void OnRoomTypeIdChanged();
		#endregion
		
		public Room()
		{
			this._DepartmentRooms = new EntitySet<DepartmentRoom>(new Action<DepartmentRoom>(this.attach_DepartmentRooms), new Action<DepartmentRoom>(this.detach_DepartmentRooms));
			this._RoomFacilities = new EntitySet<RoomFacility>(new Action<RoomFacility>(this.attach_RoomFacilities), new Action<RoomFacility>(this.detach_RoomFacilities));
			this._TimetableEvents = new EntitySet<TimetableEvent>(new Action<TimetableEvent>(this.attach_TimetableEvents), new Action<TimetableEvent>(this.detach_TimetableEvents));
			this._Building = default(EntityRef<Building>);
			this._RoomType = default(EntityRef<RoomType>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomId", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid RoomId
		{
			get
			{
				return this._RoomId;
			}
			set
			{
				if ((this._RoomId != value))
				{
					this.OnRoomIdChanging(value);
					this.SendPropertyChanging();
					this._RoomId = value;
					this.SendPropertyChanged("RoomId");
					this.OnRoomIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomName", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string RoomName
		{
			get
			{
				return this._RoomName;
			}
			set
			{
				if ((this._RoomName != value))
				{
					this.OnRoomNameChanging(value);
					this.SendPropertyChanging();
					this._RoomName = value;
					this.SendPropertyChanged("RoomName");
					this.OnRoomNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Capacity", DbType="SmallInt NOT NULL")]
		public short Capacity
		{
			get
			{
				return this._Capacity;
			}
			set
			{
				if ((this._Capacity != value))
				{
					this.OnCapacityChanging(value);
					this.SendPropertyChanging();
					this._Capacity = value;
					this.SendPropertyChanged("Capacity");
					this.OnCapacityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildingId", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid BuildingId
		{
			get
			{
				return this._BuildingId;
			}
			set
			{
				if ((this._BuildingId != value))
				{
					if (this._Building.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnBuildingIdChanging(value);
					this.SendPropertyChanging();
					this._BuildingId = value;
					this.SendPropertyChanged("BuildingId");
					this.OnBuildingIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomTypeId", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid RoomTypeId
		{
			get
			{
				return this._RoomTypeId;
			}
			set
			{
				if ((this._RoomTypeId != value))
				{
					if (this._RoomType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnRoomTypeIdChanging(value);
					this.SendPropertyChanging();
					this._RoomTypeId = value;
					this.SendPropertyChanged("RoomTypeId");
					this.OnRoomTypeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Room_DepartmentRoom", Storage="_DepartmentRooms", ThisKey="RoomId", OtherKey="RoomId")]
		public EntitySet<DepartmentRoom> DepartmentRooms
		{
			get
			{
				return this._DepartmentRooms;
			}
			set
			{
				this._DepartmentRooms.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Room_RoomFacility", Storage="_RoomFacilities", ThisKey="RoomId", OtherKey="RoomId")]
		public EntitySet<RoomFacility> RoomFacilities
		{
			get
			{
				return this._RoomFacilities;
			}
			set
			{
				this._RoomFacilities.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Room_TimetableEvent", Storage="_TimetableEvents", ThisKey="RoomId", OtherKey="RoomId")]
		public EntitySet<TimetableEvent> TimetableEvents
		{
			get
			{
				return this._TimetableEvents;
			}
			set
			{
				this._TimetableEvents.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Building_Room", Storage="_Building", ThisKey="BuildingId", OtherKey="BuilidingId", IsForeignKey=true)]
		public Building Building
		{
			get
			{
				return this._Building.Entity;
			}
			set
			{
				Building previousValue = this._Building.Entity;
				if (((previousValue != value) 
							|| (this._Building.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Building.Entity = null;
						previousValue.Rooms.Remove(this);
					}
					this._Building.Entity = value;
					if ((value != null))
					{
						value.Rooms.Add(this);
						this._BuildingId = value.BuilidingId;
					}
					else
					{
						this._BuildingId = default(System.Guid);
					}
					this.SendPropertyChanged("Building");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RoomType_Room", Storage="_RoomType", ThisKey="RoomTypeId", OtherKey="RoomTypeId", IsForeignKey=true)]
		public RoomType RoomType
		{
			get
			{
				return this._RoomType.Entity;
			}
			set
			{
				RoomType previousValue = this._RoomType.Entity;
				if (((previousValue != value) 
							|| (this._RoomType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RoomType.Entity = null;
						previousValue.Rooms.Remove(this);
					}
					this._RoomType.Entity = value;
					if ((value != null))
					{
						value.Rooms.Add(this);
						this._RoomTypeId = value.RoomTypeId;
					}
					else
					{
						this._RoomTypeId = default(System.Guid);
					}
					this.SendPropertyChanged("RoomType");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_DepartmentRooms(DepartmentRoom entity)
		{
			this.SendPropertyChanging();
			entity.Room = this;
		}
		
		private void detach_DepartmentRooms(DepartmentRoom entity)
		{
			this.SendPropertyChanging();
			entity.Room = null;
		}
		
		private void attach_RoomFacilities(RoomFacility entity)
		{
			this.SendPropertyChanging();
			entity.Room = this;
		}
		
		private void detach_RoomFacilities(RoomFacility entity)
		{
			this.SendPropertyChanging();
			entity.Room = null;
		}
		
		private void attach_TimetableEvents(TimetableEvent entity)
		{
			this.SendPropertyChanging();
			entity.Room = this;
		}
		
		private void detach_TimetableEvents(TimetableEvent entity)
		{
			this.SendPropertyChanging();
			entity.Room = null;
		}
	}
}
#pragma warning restore 1591
