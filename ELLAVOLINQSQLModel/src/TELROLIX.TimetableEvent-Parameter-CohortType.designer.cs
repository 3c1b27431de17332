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
	/// A timetabled event for a cohort of students.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimetableEvent")]
	public class TimetableEvent : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every changing notification in this class, so each setter
		/// raises PropertyChanging without allocating. The argument names no property, so listeners
		/// cannot tell from it which member is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _TimetableEventId;
		
		private System.Guid _CohortId;
		
		private System.Guid _SemesterId;
		
		private System.Guid _ModuleId;
		
		private System.Guid _RoomId;
		
		private System.Guid _ModuleEventId;
		
		private System.TimeSpan _StartTime;
		
		private System.TimeSpan _EndTime;
		
		private System.Guid _CourseDayId;
		
		private System.Guid _TimetableEventTypeId;
		
		private EntityRef<Cohort> _Cohort;
		
		private EntityRef<CourseDay> _CourseDay;
		
		private EntityRef<Module> _Module;
		
		private EntityRef<ModuleEvent> _ModuleEvent;
		
		private EntityRef<Room> _Room;
		
		private EntityRef<Semester> _Semester;
		
		private EntityRef<TimetableEventType> _TimetableEventType;

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Each reference starts empty, so HasLoadedOrAssignedValue is false. Until an entity is
		/// loaded or assigned, the key properties below can be set directly.
		/// </summary>
		public TimetableEvent()
		{
			this._Cohort = default(EntityRef<Cohort>);
			this._CourseDay = default(EntityRef<CourseDay>);
			this._Module = default(EntityRef<Module>);
			this._ModuleEvent = default(EntityRef<ModuleEvent>);
			this._Room = default(EntityRef<Room>);
			this._Semester = default(EntityRef<Semester>);
			this._TimetableEventType = default(EntityRef<TimetableEventType>);
		}

		/// <summary>
		/// Unique identifier
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimetableEventId", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid TimetableEventId
		{
			get
			{
				return this._TimetableEventId;
			}
			set
			{
				// Notifications fire only when the value actually differs, so assigning the
				// current value again is silent.
				if ((this._TimetableEventId != value))
				{
					this.SendPropertyChanging();
					this._TimetableEventId = value;
					this.SendPropertyChanged("TimetableEventId");
				}
			}
		}

		/// <summary>
		/// Internal link to the Cohort that this event is relevant to
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CohortId", DbType="UniqueIdentifier NOT NULL")]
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
					// Once the Cohort reference holds a value, the key may only change through the
					// Cohort property. Otherwise the key and the referenced entity could disagree.
					// A changed key here throws, while the same key is accepted.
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

		/// <summary>
		/// Internal link to the semester that this event is relevant to
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SemesterId", DbType="UniqueIdentifier NOT NULL")]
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
					// Same rule as CohortId: change the semester through the Semester property
					// once it is loaded or assigned.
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

		/// <summary>
		/// Internal link to the module that this event is assigned to
		/// </summary>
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
					this.SendPropertyChanging();
					this._ModuleId = value;
					this.SendPropertyChanged("ModuleId");
				}
			}
		}

		/// <summary>
		/// Internal link to the room that this event is held in
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomId", DbType="UniqueIdentifier NOT NULL")]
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

		/// <summary>
		/// Internal link to the module event that this event is for
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleEventId", DbType="UniqueIdentifier NOT NULL")]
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
					this.SendPropertyChanging();
					this._ModuleEventId = value;
					this.SendPropertyChanged("ModuleEventId");
				}
			}
		}

		/// <summary>
		/// Start time of this session
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartTime", DbType="Time NOT NULL")]
		public System.TimeSpan StartTime
		{
			get
			{
				return this._StartTime;
			}
			// The column is SQL Server time, so only values from zero up to just under 24 hours
			// can be stored. A negative or longer TimeSpan is accepted here but fails when
			// submitted.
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

		/// <summary>
		/// End time of this session
		/// </summary>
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

		/// <summary>
		/// The course day that this event is held on
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourseDayId", DbType="UniqueIdentifier NOT NULL")]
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
					if (this._CourseDay.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CourseDayId = value;
					this.SendPropertyChanged("CourseDayId");
				}
			}
		}

		/// <summary>
		/// Internal link to the timetable event type (lecture, tutorial, etc)
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimetableEventTypeId", DbType="UniqueIdentifier NOT NULL")]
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
					if (this._TimetableEventType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TimetableEventTypeId = value;
					this.SendPropertyChanged("TimetableEventTypeId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Cohort_TimetableEvent", Storage="_Cohort", ThisKey="CohortId", OtherKey="CohortId", IsForeignKey=true)]
		public Cohort Cohort
		{
			get
			{
				return this._Cohort.Entity;
			}
			set
			{
				Cohort previousValue = this._Cohort.Entity;
				// The second test lets the first assignment run even when it matches the current
				// value (for example null onto an empty reference). That marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._Cohort.HasLoadedOrAssignedValue == false)))
				{
					// Raised before anything is touched so the change tracker can record the
					// original state.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this event leaves the old parent's
						// collection. If removal triggers a callback that assigns this property
						// again, that call sees null on both sides and does nothing.
						this._Cohort.Entity = null;
						previousValue.TimetableEvents.Remove(this);
					}
					this._Cohort.Entity = value;
					if ((value != null))
					{
						// Keeps the parent's collection in step with this reference, so both sides
						// of the link agree without a separate call.
						value.TimetableEvents.Add(this);
						// The backing field is written directly, because the CohortId setter would
						// now throw while the reference holds a value. No separate CohortId
						// notification is raised; only "Cohort" is reported.
						this._CohortId = value.CohortId;
					}
					else
					{
						// With no cohort the key falls back to the Guid default. The column is NOT
						// NULL, so the row can only be submitted once another cohort or key is
						// set.
						this._CohortId = default(System.Guid);
					}
					this.SendPropertyChanged("Cohort");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CourseDay_TimetableEvent", Storage="_CourseDay", ThisKey="CourseDayId", OtherKey="CourseDayId", IsForeignKey=true)]
		public CourseDay CourseDay
		{
			get
			{
				return this._CourseDay.Entity;
			}
			set
			{
				CourseDay previousValue = this._CourseDay.Entity;
				if (((previousValue != value) 
							|| (this._CourseDay.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CourseDay.Entity = null;
						previousValue.TimetableEvents.Remove(this);
					}
					this._CourseDay.Entity = value;
					if ((value != null))
					{
						value.TimetableEvents.Add(this);
						this._CourseDayId = value.CourseDayId;
					}
					else
					{
						this._CourseDayId = default(System.Guid);
					}
					this.SendPropertyChanged("CourseDay");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_TimetableEvent", Storage="_Module", ThisKey="ModuleId", OtherKey="ModuleId", IsForeignKey=true)]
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
						previousValue.TimetableEvents.Remove(this);
					}
					this._Module.Entity = value;
					if ((value != null))
					{
						value.TimetableEvents.Add(this);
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ModuleEvent_TimetableEvent", Storage="_ModuleEvent", ThisKey="ModuleEventId", OtherKey="ModuleEventId", IsForeignKey=true)]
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
						previousValue.TimetableEvents.Remove(this);
					}
					this._ModuleEvent.Entity = value;
					if ((value != null))
					{
						value.TimetableEvents.Add(this);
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Room_TimetableEvent", Storage="_Room", ThisKey="RoomId", OtherKey="RoomId", IsForeignKey=true)]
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
						previousValue.TimetableEvents.Remove(this);
					}
					this._Room.Entity = value;
					if ((value != null))
					{
						value.TimetableEvents.Add(this);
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Semester_TimetableEvent", Storage="_Semester", ThisKey="SemesterId", OtherKey="SemesterId", IsForeignKey=true)]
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
						previousValue.TimetableEvents.Remove(this);
					}
					this._Semester.Entity = value;
					if ((value != null))
					{
						value.TimetableEvents.Add(this);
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TimetableEventType_TimetableEvent", Storage="_TimetableEventType", ThisKey="TimetableEventTypeId", OtherKey="TimetableEventTypeId", IsForeignKey=true)]
		public TimetableEventType TimetableEventType
		{
			get
			{
				return this._TimetableEventType.Entity;
			}
			set
			{
				TimetableEventType previousValue = this._TimetableEventType.Entity;
				if (((previousValue != value) 
							|| (this._TimetableEventType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TimetableEventType.Entity = null;
						previousValue.TimetableEvents.Remove(this);
					}
					this._TimetableEventType.Entity = value;
					if ((value != null))
					{
						value.TimetableEvents.Add(this);
						this._TimetableEventTypeId = value.TimetableEventTypeId;
					}
					else
					{
						this._TimetableEventTypeId = default(System.Guid);
					}
					this.SendPropertyChanged("TimetableEventType");
				}
			}
		}

		/// <summary>
		/// Called by every setter before the field changes and only when the value differs.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing event, this allocates new arguments per call so listeners receive
		/// the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// A configuration setting stored as a name and a text value. Callers interpret the value
	/// themselves.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Parameter")]
	public class Parameter : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ParameterId;
		
		private string _ParameterName;
		
		private string _ParameterValue;

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public Parameter()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParameterId", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid ParameterId
		{
			get
			{
				return this._ParameterId;
			}
			set
			{
				if ((this._ParameterId != value))
				{
					this.SendPropertyChanging();
					this._ParameterId = value;
					this.SendPropertyChanged("ParameterId");
				}
			}
		}

		/// <summary>
		/// The column is NOT NULL and limited to 255 characters. The setter checks neither;
		/// violations surface only when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParameterName", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string ParameterName
		{
			get
			{
				return this._ParameterName;
			}
			set
			{
				if ((this._ParameterName != value))
				{
					this.SendPropertyChanging();
					this._ParameterName = value;
					this.SendPropertyChanged("ParameterName");
				}
			}
		}

		/// <summary>
		/// This column is left out of optimistic concurrency checks because SQL Server cannot
		/// compare text columns in the WHERE clause of an update. Concurrent edits to the value
		/// therefore overwrite each other without a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParameterValue", DbType="Text NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string ParameterValue
		{
			get
			{
				return this._ParameterValue;
			}
			set
			{
				if ((this._ParameterValue != value))
				{
					this.SendPropertyChanging();
					this._ParameterValue = value;
					this.SendPropertyChanged("ParameterValue");
				}
			}
		}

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
	/// A course category, eg. full time, part time, distance learning
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CohortType")]
	public class CohortType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _CohortTypeId;
		
		private string _CohortTypeName;
		
		private System.TimeSpan _StartTime;
		
		private System.TimeSpan _EndTime;
		
		private EntitySet<Cohort> _Cohorts;

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public CohortType()
		{
			// The callbacks run whenever a cohort is added to or removed from this set. They keep
			// each cohort's CohortType pointing back at this object.
			this._Cohorts = new EntitySet<Cohort>(new Action<Cohort>(this.attach_Cohorts), new Action<Cohort>(this.detach_Cohorts));
		}

		/// <summary>
		/// Unique identifier
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CohortTypeId", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._CohortTypeId = value;
					this.SendPropertyChanged("CohortTypeId");
				}
			}
		}

		/// <summary>
		/// Name of the cohort type
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CohortTypeName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CohortTypeName
		{
			get
			{
				return this._CohortTypeName;
			}
			set
			{
				if ((this._CohortTypeName != value))
				{
					this.SendPropertyChanging();
					this._CohortTypeName = value;
					this.SendPropertyChanged("CohortTypeName");
				}
			}
		}

		/// <summary>
		/// Default start time for all cohort events
		/// </summary>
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

		/// <summary>
		/// Default end time for all cohort events
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CohortType_Cohort", Storage="_Cohorts", ThisKey="CohortTypeId", OtherKey="CohortTypeId")]
		public EntitySet<Cohort> Cohorts
		{
			get
			{
				return this._Cohorts;
			}
			set
			{
				// Assign replaces the contents rather than the set instance. The callbacks wired
				// in the constructor therefore stay in place: removed cohorts go through
				// detach_Cohorts and added ones through attach_Cohorts.
				this._Cohorts.Assign(value);
			}
		}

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
		
		/// <summary>
		/// Raising changing here lets the tracker treat this parent as modified when its set gains
		/// a member. Assigning CohortType then links the cohort back to this object.
		/// </summary>
		private void attach_Cohorts(Cohort entity)
		{
			this.SendPropertyChanging();
			entity.CohortType = this;
		}
		
		/// <summary>
		/// Clearing the cohort's CohortType leaves that cohort without a parent. Unless it is given
		/// another cohort type before submit, its key no longer points at this row.
		/// </summary>
		private void detach_Cohorts(Cohort entity)
		{
			this.SendPropertyChanging();
			entity.CohortType = null;
		}
	}
}
