#pragma warning disable 1591

namespace ELLAVO.LINQSQL.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CourseDay")]
	public class CourseDay : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _CourseDayId;
		
		private string _CourseDayName;
		
		private bool _Enabled;
		
		private short _DisplayOrder;
		
		private EntitySet<TimetableEvent> _TimetableEvents;

		private System.TimeSpan _StartTime;
		
		private System.TimeSpan _EndTime;

		public CourseDay()
		{
			this._TimetableEvents = new EntitySet<TimetableEvent>(new Action<TimetableEvent>(this.attach_TimetableEvents), new Action<TimetableEvent>(this.detach_TimetableEvents));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourseDayId", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid CourseDayId
		{
			get
			{
				return this._CourseDayId;
			}
			set
			{
				if ((this._CourseDayId != value))
				{
					this.SendPropertyChanging();
					this._CourseDayId = value;
					this.SendPropertyChanged("CourseDayId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourseDayName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CourseDayName
		{
			get
			{
				return this._CourseDayName;
			}
			set
			{
				if ((this._CourseDayName != value))
				{
					this.SendPropertyChanging();
					this._CourseDayName = value;
					this.SendPropertyChanged("CourseDayName");
				}
			}

		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Enabled", DbType="Bit NOT NULL")]
		public bool Enabled
		{
			get
			{
				return this._Enabled;
			}
			set
			{
				if ((this._Enabled != value))
				{
					this.SendPropertyChanging();
					this._Enabled = value;
					this.SendPropertyChanged("Enabled");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayOrder", DbType="SmallInt NOT NULL")]
		public short DisplayOrder
		{
			get
			{
				return this._DisplayOrder;
			}
			set
			{
				if ((this._DisplayOrder != value))
				{
					this.SendPropertyChanging();
					this._DisplayOrder = value;
					this.SendPropertyChanged("DisplayOrder");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartTime", DbType="Time NOT NULL")]
		public System.TimeSpan StartTime
		{
			get
			{
				return this._StartTime;
			}
			set
			{
				if ((this._StartTime != value))
				{
					this.SendPropertyChanging();
					this._StartTime = value;
					this.SendPropertyChanged("StartTime");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndTime", DbType="Time NOT NULL")]
		public System.TimeSpan EndTime
		{
			get
			{
				return this._EndTime;
			}
			set
			{
				if ((this._EndTime != value))
				{
					this.SendPropertyChanging();
					this._EndTime = value;
					this.SendPropertyChanged("EndTime");
				}
			}
		}
		

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CourseDay_TimetableEvent", Storage="_TimetableEvents", ThisKey="CourseDayId", OtherKey="CourseDayId")]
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
		
		private void attach_TimetableEvents(TimetableEvent entity)
		{
			this.SendPropertyChanging();
			entity.CourseDay = this;
		}
		
		private void detach_TimetableEvents(TimetableEvent entity)
		{
			this.SendPropertyChanging();
			entity.CourseDay = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Department")]
	public class Department : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _DepartmentId;
		
		private string _DepartmentName;
		
		private string _Location;
		
		private EntitySet<Building> _Buildings;
		
		private EntitySet<Cohort> _Cohorts;
		
		private EntitySet<DepartmentRoom> _DepartmentRooms;

		public Department()
		{
			this._Buildings = new EntitySet<Building>(new Action<Building>(this.attach_Buildings), new Action<Building>(this.detach_Buildings));
			this._Cohorts = new EntitySet<Cohort>(new Action<Cohort>(this.attach_Cohorts), new Action<Cohort>(this.detach_Cohorts));
			this._DepartmentRooms = new EntitySet<DepartmentRoom>(new Action<DepartmentRoom>(this.attach_DepartmentRooms), new Action<DepartmentRoom>(this.detach_DepartmentRooms));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentId", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid DepartmentId
		{
			get
			{
				return this._DepartmentId;
			}
			set
			{
				if ((this._DepartmentId != value))
				{
					this.SendPropertyChanging();
					this._DepartmentId = value;
					this.SendPropertyChanged("DepartmentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentName", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string DepartmentName
		{
			get
			{
				return this._DepartmentName;
			}
			set
			{
				if ((this._DepartmentName != value))
				{
					this.SendPropertyChanging();
					this._DepartmentName = value;
					this.SendPropertyChanged("DepartmentName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Location", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Location
		{
			get
			{
				return this._Location;
			}
			set
			{
				if ((this._Location != value))
				{
					this.SendPropertyChanging();
					this._Location = value;
					this.SendPropertyChanged("Location");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Department_Building", Storage="_Buildings", ThisKey="DepartmentId", OtherKey="DepartmentId")]
		public EntitySet<Building> Buildings
		{
			get
			{
				return this._Buildings;
			}
			set
			{
				this._Buildings.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Department_Cohort", Storage="_Cohorts", ThisKey="DepartmentId", OtherKey="DepartmentId")]
		public EntitySet<Cohort> Cohorts
		{
			get
			{
				return this._Cohorts;
			}
			set
			{
				this._Cohorts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Department_DepartmentRoom", Storage="_DepartmentRooms", ThisKey="DepartmentId", OtherKey="DepartmentId")]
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
		
		private void attach_Buildings(Building entity)
		{
			this.SendPropertyChanging();
			entity.Department = this;
		}
		
		private void detach_Buildings(Building entity)
		{
			this.SendPropertyChanging();
			entity.Department = null;
		}
		
		private void attach_Cohorts(Cohort entity)
		{
			this.SendPropertyChanging();
			entity.Department = this;
		}
		
		private void detach_Cohorts(Cohort entity)
		{
			this.SendPropertyChanging();
			entity.Department = null;
		}
		
		private void attach_DepartmentRooms(DepartmentRoom entity)
		{
			this.SendPropertyChanging();
			entity.Department = this;
		}
		
		private void detach_DepartmentRooms(DepartmentRoom entity)
		{
			this.SendPropertyChanging();
			entity.Department = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DepartmentRoom")]
	public class DepartmentRoom : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _DepartmentId;
		
		private System.Guid _RoomId;
		
		private EntityRef<Department> _Department;
		
		private EntityRef<Room> _Room;

		public DepartmentRoom()
		{
			this._Department = default(EntityRef<Department>);
			this._Room = default(EntityRef<Room>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentId", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid DepartmentId
		{
			get
			{
				return this._DepartmentId;
			}
			set
			{
				if ((this._DepartmentId != value))
				{
					if (this._Department.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DepartmentId = value;
					this.SendPropertyChanged("DepartmentId");
				}
			}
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
					if (this._Room.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RoomId = value;
					this.SendPropertyChanged("RoomId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Department_DepartmentRoom", Storage="_Department", ThisKey="DepartmentId", OtherKey="DepartmentId", IsForeignKey=true)]
		public Department Department
		{
			get
			{
				return this._Department.Entity;
			}
			set
			{
				Department previousValue = this._Department.Entity;
				if (((previousValue != value) 
							|| (this._Department.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Department.Entity = null;
						previousValue.DepartmentRooms.Remove(this);
					}
					this._Department.Entity = value;
					if ((value != null))
					{
						value.DepartmentRooms.Add(this);
						this._DepartmentId = value.DepartmentId;
					}
					else
					{
						this._DepartmentId = default(System.Guid);
					}
					this.SendPropertyChanged("Department");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Room_DepartmentRoom", Storage="_Room", ThisKey="RoomId", OtherKey="RoomId", IsForeignKey=true)]
		public Room Room
		{
			get
			{
				return this._Room.Entity;
			}
			set
			{
				Room previousValue = this._Room.Entity;
				if (((previousValue != value) 
							|| (this._Room.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Room.Entity = null;
						previousValue.DepartmentRooms.Remove(this);
					}
					this._Room.Entity = value;
					if ((value != null))
					{
						value.DepartmentRooms.Add(this);
						this._RoomId = value.RoomId;
					}
					else
					{
						this._RoomId = default(System.Guid);
					}
					this.SendPropertyChanged("Room");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Facility")]
	public class Facility : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _FacilityId;
		
		private string _FacilityName;
		
		private EntitySet<ModuleEventFacility> _ModuleEventFacilities;
		
		private EntitySet<RoomFacility> _RoomFacilities;

		public Facility()
		{
			this._ModuleEventFacilities = new EntitySet<ModuleEventFacility>(new Action<ModuleEventFacility>(this.attach_ModuleEventFacilities), new Action<ModuleEventFacility>(this.detach_ModuleEventFacilities));
			this._RoomFacilities = new EntitySet<RoomFacility>(new Action<RoomFacility>(this.attach_RoomFacilities), new Action<RoomFacility>(this.detach_RoomFacilities));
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
					this.SendPropertyChanging();
					this._FacilityId = value;
					this.SendPropertyChanged("FacilityId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FacilityName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string FacilityName
		{
			get
			{
				return this._FacilityName;
			}
			set
			{
				if ((this._FacilityName != value))
				{
					this.SendPropertyChanging();
					this._FacilityName = value;
					this.SendPropertyChanged("FacilityName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Facility_ModuleEventFacility", Storage="_ModuleEventFacilities", ThisKey="FacilityId", OtherKey="FacilityId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Facility_RoomFacility", Storage="_RoomFacilities", ThisKey="FacilityId", OtherKey="FacilityId")]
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
			entity.Facility = this;
		}
		
		private void detach_ModuleEventFacilities(ModuleEventFacility entity)
		{
			this.SendPropertyChanging();
			entity.Facility = null;
		}
		
		private void attach_RoomFacilities(RoomFacility entity)
		{
			this.SendPropertyChanging();
			entity.Facility = this;
		}
		
		private void detach_RoomFacilities(RoomFacility entity)
		{
			this.SendPropertyChanging();
			entity.Facility = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Lecturer")]
	public class Lecturer : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _LecturerId;
		
		private string _LecturerName;

		public Lecturer()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LecturerId", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid LecturerId
		{
			get
			{
				return this._LecturerId;
			}
			set
			{
				if ((this._LecturerId != value))
				{
					this.SendPropertyChanging();
					this._LecturerId = value;
					this.SendPropertyChanged("LecturerId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LecturerName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string LecturerName
		{
			get
			{
				return this._LecturerName;
			}
			set
			{
				if ((this._LecturerName != value))
				{
					this.SendPropertyChanging();
					this._LecturerName = value;
					this.SendPropertyChanged("LecturerName");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Module")]
	public class Module : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ModuleId;
		
		private string _ModuleName;
		
		private string _ModuleDescription;
		
		private EntitySet<CohortModule> _CohortModules;
		
		private EntitySet<ModuleEvent> _ModuleEvents;
		
		private EntitySet<SemesterModule> _SemesterModules;
		
		private EntitySet<TimetableEvent> _TimetableEvents;

		public Module()
		{
			this._CohortModules = new EntitySet<CohortModule>(new Action<CohortModule>(this.attach_CohortModules), new Action<CohortModule>(this.detach_CohortModules));
			this._ModuleEvents = new EntitySet<ModuleEvent>(new Action<ModuleEvent>(this.attach_ModuleEvents), new Action<ModuleEvent>(this.detach_ModuleEvents));
			this._SemesterModules = new EntitySet<SemesterModule>(new Action<SemesterModule>(this.attach_SemesterModules), new Action<SemesterModule>(this.detach_SemesterModules));
			this._TimetableEvents = new EntitySet<TimetableEvent>(new Action<TimetableEvent>(this.attach_TimetableEvents), new Action<TimetableEvent>(this.detach_TimetableEvents));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleId", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._ModuleId = value;
					this.SendPropertyChanged("ModuleId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ModuleName
		{
			get
			{
				return this._ModuleName;
			}
			set
			{
				if ((this._ModuleName != value))
				{
					this.SendPropertyChanging();
					this._ModuleName = value;
					this.SendPropertyChanged("ModuleName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleDescription", DbType="Text NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string ModuleDescription
		{
			get
			{
				return this._ModuleDescription;
			}
			set
			{
				if ((this._ModuleDescription != value))
				{
					this.SendPropertyChanging();
					this._ModuleDescription = value;
					this.SendPropertyChanged("ModuleDescription");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_CohortModule", Storage="_CohortModules", ThisKey="ModuleId", OtherKey="ModuleId")]
		public EntitySet<CohortModule> CohortModules
		{
			get
			{
				return this._CohortModules;
			}
			set
			{
				this._CohortModules.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_ModuleEvent", Storage="_ModuleEvents", ThisKey="ModuleId", OtherKey="ModuleId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_SemesterModule", Storage="_SemesterModules", ThisKey="ModuleId", OtherKey="ModuleId")]
		public EntitySet<SemesterModule> SemesterModules
		{
			get
			{
				return this._SemesterModules;
			}
			set
			{
				this._SemesterModules.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_TimetableEvent", Storage="_TimetableEvents", ThisKey="ModuleId", OtherKey="ModuleId")]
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
		
		private void attach_CohortModules(CohortModule entity)
		{
			this.SendPropertyChanging();
			entity.Module = this;
		}
		
		private void detach_CohortModules(CohortModule entity)
		{
			this.SendPropertyChanging();
			entity.Module = null;
		}
		
		private void attach_ModuleEvents(ModuleEvent entity)
		{
			this.SendPropertyChanging();
			entity.Module = this;
		}
		
		private void detach_ModuleEvents(ModuleEvent entity)
		{
			this.SendPropertyChanging();
			entity.Module = null;
		}
		
		private void attach_SemesterModules(SemesterModule entity)
		{
			this.SendPropertyChanging();
			entity.Module = this;
		}
		
		private void detach_SemesterModules(SemesterModule entity)
		{
			this.SendPropertyChanging();
			entity.Module = null;
		}
		
		private void attach_TimetableEvents(TimetableEvent entity)
		{
			this.SendPropertyChanging();
			entity.Module = this;
		}
		
		private void detach_TimetableEvents(TimetableEvent entity)
		{
			this.SendPropertyChanging();
			entity.Module = null;
		}
	}
}
#pragma warning restore 1591
