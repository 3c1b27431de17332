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

	/// <summary>
	/// A group of students of one department and cohort type that are timetabled together.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cohort")]
	public class Cohort : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _CohortId;
		
		private string _CohortName;
		
		private short _Capacity;
		
		private System.Guid _DepartmentId;
		
		private System.Guid _CohortTypeId;
		
		private EntityRef<Department> _Department;
		
		private EntityRef<CohortType> _CohortType;
		
		private EntitySet<CohortModule> _CohortModules;
		
		private EntitySet<TimetableEvent> _TimetableEvents;
		
		private EntitySet<ModuleEvent> _ModuleEvents;

		public Cohort()
		{
			this._CohortModules = new EntitySet<CohortModule>(new Action<CohortModule>(this.attach_CohortModules), new Action<CohortModule>(this.detach_CohortModules));
			this._TimetableEvents = new EntitySet<TimetableEvent>(new Action<TimetableEvent>(this.attach_TimetableEvents), new Action<TimetableEvent>(this.detach_TimetableEvents));
			this._ModuleEvents = new EntitySet<ModuleEvent>(new Action<ModuleEvent>(this.attach_ModuleEvents), new Action<ModuleEvent>(this.detach_ModuleEvents));
			this._Department = default(EntityRef<Department>);
			this._CohortType = default(EntityRef<CohortType>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CohortId", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._CohortId = value;
					this.SendPropertyChanged("CohortId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CohortName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CohortName
		{
			get
			{
				return this._CohortName;
			}
			set
			{
				if ((this._CohortName != value))
				{
					this.SendPropertyChanging();
					this._CohortName = value;
					this.SendPropertyChanged("CohortName");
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
					this.SendPropertyChanging();
					this._Capacity = value;
					this.SendPropertyChanged("Capacity");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentId", DbType="UniqueIdentifier NOT NULL")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CohortTypeId", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid CohortTypeId
		{
			get
			{
				return this._CohortTypeId;
			}
			set
			{
				if ((this._CohortTypeId != value))
				{
					if (this._CohortType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CohortTypeId = value;
					this.SendPropertyChanged("CohortTypeId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Department_Cohort", Storage="_Department", ThisKey="DepartmentId", OtherKey="DepartmentId", IsForeignKey=true)]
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
						previousValue.Cohorts.Remove(this);
					}
					this._Department.Entity = value;
					if ((value != null))
					{
						value.Cohorts.Add(this);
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CohortType_Cohort", Storage="_CohortType", ThisKey="CohortTypeId", OtherKey="CohortTypeId", IsForeignKey=true)]
		public CohortType CohortType
		{
			get
			{
				return this._CohortType.Entity;
			}
			set
			{
				CohortType previousValue = this._CohortType.Entity;
				if (((previousValue != value) 
							|| (this._CohortType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CohortType.Entity = null;
						previousValue.Cohorts.Remove(this);
					}
					this._CohortType.Entity = value;
					if ((value != null))
					{
						value.Cohorts.Add(this);
						this._CohortTypeId = value.CohortTypeId;
					}
					else
					{
						this._CohortTypeId = default(System.Guid);
					}
					this.SendPropertyChanged("CohortType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Cohort_CohortModule", Storage="_CohortModules", ThisKey="CohortId", OtherKey="CohortId")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Cohort_TimetableEvent", Storage="_TimetableEvents", ThisKey="CohortId", OtherKey="CohortId")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ModuleEventType_Cohort", Storage="_ModuleEvents", ThisKey="CohortId", OtherKey="CohortId")]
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

		private void attach_CohortModules(CohortModule entity)
		{
			this.SendPropertyChanging();
			entity.Cohort = this;
		}
		
		private void detach_CohortModules(CohortModule entity)
		{
			this.SendPropertyChanging();
			entity.Cohort = null;
		}

		private void attach_TimetableEvents(TimetableEvent entity)
		{
			this.SendPropertyChanging();
			entity.Cohort = this;
		}
		
		private void detach_TimetableEvents(TimetableEvent entity)
		{
			this.SendPropertyChanging();
			entity.Cohort = null;
		}

		private void attach_ModuleEvents(ModuleEvent entity)
		{
			this.SendPropertyChanging();
			entity.Cohort = this;
		}
		
		private void detach_ModuleEvents(ModuleEvent entity)
		{
			this.SendPropertyChanging();
			entity.Cohort = null;
		}
	}

	/// <summary>
	/// Links a cohort to a module that it takes in a semester.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CohortModule")]
	public class CohortModule : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _CohortId;
		
		private System.Guid _ModuleId;
		
		private System.Guid _SemesterId;
		
		private EntityRef<Cohort> _Cohort;
		
		private EntityRef<Module> _Module;
		
		private EntityRef<Semester> _Semester;

		public CohortModule()
		{
			this._Cohort = default(EntityRef<Cohort>);
			this._Module = default(EntityRef<Module>);
			this._Semester = default(EntityRef<Semester>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CohortId", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._CohortId = value;
					this.SendPropertyChanged("CohortId");
				}
			}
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
					if (this._Module.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ModuleId = value;
					this.SendPropertyChanged("ModuleId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SemesterId", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid SemesterId
		{
			get
			{
				return this._SemesterId;
			}
			set
			{
				if ((this._SemesterId != value))
				{
					if (this._Semester.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SemesterId = value;
					this.SendPropertyChanged("SemesterId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Cohort_CohortModule", Storage="_Cohort", ThisKey="CohortId", OtherKey="CohortId", IsForeignKey=true)]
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
						previousValue.CohortModules.Remove(this);
					}
					this._Cohort.Entity = value;
					if ((value != null))
					{
						value.CohortModules.Add(this);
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_CohortModule", Storage="_Module", ThisKey="ModuleId", OtherKey="ModuleId", IsForeignKey=true)]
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
						previousValue.CohortModules.Remove(this);
					}
					this._Module.Entity = value;
					if ((value != null))
					{
						value.CohortModules.Add(this);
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Semester_CohortModule", Storage="_Semester", ThisKey="SemesterId", OtherKey="SemesterId", IsForeignKey=true)]
		public Semester Semester
		{
			get
			{
				return this._Semester.Entity;
			}
			set
			{
				Semester previousValue = this._Semester.Entity;
				if (((previousValue != value) 
							|| (this._Semester.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Semester.Entity = null;
						previousValue.CohortModules.Remove(this);
					}
					this._Semester.Entity = value;
					if ((value != null))
					{
						value.CohortModules.Add(this);
						this._SemesterId = value.SemesterId;
					}
					else
					{
						this._SemesterId = default(System.Guid);
					}
					this.SendPropertyChanged("Semester");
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

	/// <summary>
	/// How a timetable event came about: reserved, generated or scheduled.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimetableEventType")]
	public class TimetableEventType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _TimetableEventTypeId;
		
		private string _TimetableEventTypeName;
		
		private EntitySet<TimetableEvent> _TimetableEvents;

		public TimetableEventType()
		{
			this._TimetableEvents = new EntitySet<TimetableEvent>(new Action<TimetableEvent>(this.attach_TimetableEvents), new Action<TimetableEvent>(this.detach_TimetableEvents));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimetableEventTypeId", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid TimetableEventTypeId
		{
			get
			{
				return this._TimetableEventTypeId;
			}
			set
			{
				if ((this._TimetableEventTypeId != value))
				{
					this.SendPropertyChanging();
					this._TimetableEventTypeId = value;
					this.SendPropertyChanged("TimetableEventTypeId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimetableEventTypeName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string TimetableEventTypeName
		{
			get
			{
				return this._TimetableEventTypeName;
			}
			set
			{
				if ((this._TimetableEventTypeName != value))
				{
					this.SendPropertyChanging();
					this._TimetableEventTypeName = value;
					this.SendPropertyChanged("TimetableEventTypeName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TimetableEventType_TimetableEvent", Storage="_TimetableEvents", ThisKey="TimetableEventTypeId", OtherKey="TimetableEventTypeId")]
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
			entity.TimetableEventType = this;
		}
		
		private void detach_TimetableEvents(TimetableEvent entity)
		{
			this.SendPropertyChanging();
			entity.TimetableEventType = null;
		}
	}

	/// <summary>
	/// A building of a department, holding rooms.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Building")]
	public class Building : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _BuilidingId;
		
		private string _BuidlingName;
		
		private System.Guid _DepartmentId;
		
		private EntityRef<Department> _Department;
		
		private EntitySet<Room> _Rooms;

		public Building()
		{
			this._Rooms = new EntitySet<Room>(new Action<Room>(this.attach_Rooms), new Action<Room>(this.detach_Rooms));
			this._Department = default(EntityRef<Department>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuilidingId", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid BuilidingId
		{
			get
			{
				return this._BuilidingId;
			}
			set
			{
				if ((this._BuilidingId != value))
				{
					this.SendPropertyChanging();
					this._BuilidingId = value;
					this.SendPropertyChanged("BuilidingId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuidlingName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string BuidlingName
		{
			get
			{
				return this._BuidlingName;
			}
			set
			{
				if ((this._BuidlingName != value))
				{
					this.SendPropertyChanging();
					this._BuidlingName = value;
					this.SendPropertyChanged("BuidlingName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentId", DbType="UniqueIdentifier NOT NULL")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Department_Building", Storage="_Department", ThisKey="DepartmentId", OtherKey="DepartmentId", IsForeignKey=true)]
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
						previousValue.Buildings.Remove(this);
					}
					this._Department.Entity = value;
					if ((value != null))
					{
						value.Buildings.Add(this);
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Building_Room", Storage="_Rooms", ThisKey="BuilidingId", OtherKey="BuildingId")]
		public EntitySet<Room> Rooms
		{
			get
			{
				return this._Rooms;
			}
			set
			{
				this._Rooms.Assign(value);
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

		private void attach_Rooms(Room entity)
		{
			this.SendPropertyChanging();
			entity.Building = this;
		}
		
		private void detach_Rooms(Room entity)
		{
			this.SendPropertyChanging();
			entity.Building = null;
		}
	}
}
#pragma warning restore 1591
