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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RoomFacility")]
	public class RoomFacility : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _RoomId;
		
		private System.Guid _FacilityId;
		
		private EntityRef<Facility> _Facility;
		
		private EntityRef<Room> _Room;

		private PropertyChangingEventHandler propertyChanging;

	    private PropertyChangedEventHandler propertyChanged;
		
		public RoomFacility()
		{
			this._Facility = default(EntityRef<Facility>);
			this._Room = default(EntityRef<Room>);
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
					this.SendPropertyChanging();
					this._FacilityId = value;
					this.SendPropertyChanged("FacilityId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Facility_RoomFacility", Storage="_Facility", ThisKey="FacilityId", OtherKey="FacilityId", IsForeignKey=true)]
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
						previousValue.RoomFacilities.Remove(this);
					}
					this._Facility.Entity = value;
					if ((value != null))
					{
						value.RoomFacilities.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Room_RoomFacility", Storage="_Room", ThisKey="RoomId", OtherKey="RoomId", IsForeignKey=true)]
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
						previousValue.RoomFacilities.Remove(this);
					}
					this._Room.Entity = value;
					if ((value != null))
					{
						value.RoomFacilities.Add(this);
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

        public event PropertyChangingEventHandler PropertyChanging
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.propertyChanging = (PropertyChangingEventHandler)System.Delegate.Combine(this.propertyChanging, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.propertyChanging = (PropertyChangingEventHandler)System.Delegate.Remove(this.propertyChanging, value);
            }
        }

	    public event PropertyChangedEventHandler PropertyChanged
	    {
	        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
	        {
	            this.propertyChanged += value;
	        }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
	        {
	            this.propertyChanged -= value;
	        }
	    }
        
        protected virtual void SendPropertyChanging()
		{
            if ((this.propertyChanging != null))
			{
                this.propertyChanging(this, emptyChangingEventArgs);
			}
		}
        
        protected virtual void SendPropertyChanged(String propertyName)
		{
            if ((this.propertyChanged != null))
			{
                this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RoomType")]
	public class RoomType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private System.Guid _RoomTypeId;
		
		private string _RoomTypeName;
		
		private EntitySet<Room> _Rooms;

        private PropertyChangingEventHandler propertyChanging;

        private PropertyChangedEventHandler propertyChanged;

        public RoomType()
		{
			this._Rooms = new EntitySet<Room>(new Action<Room>(this.attach_Rooms), new Action<Room>(this.detach_Rooms));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomTypeId", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._RoomTypeId = value;
					this.SendPropertyChanged("RoomTypeId");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomTypeName", DbType="VarChar(MAX) NOT NULL", CanBeNull=false)]
		public string RoomTypeName
		{
			get
			{
				return this._RoomTypeName;
			}
			set
			{
				if ((this._RoomTypeName != value))
				{
					this.SendPropertyChanging();
					this._RoomTypeName = value;
					this.SendPropertyChanged("RoomTypeName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RoomType_Room", Storage="_Rooms", ThisKey="RoomTypeId", OtherKey="RoomTypeId")]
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

        public event PropertyChangingEventHandler PropertyChanging
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.propertyChanging = (PropertyChangingEventHandler)System.Delegate.Combine(this.propertyChanging, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.propertyChanging = (PropertyChangingEventHandler)System.Delegate.Remove(this.propertyChanging, value);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.propertyChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.propertyChanged -= value;
            }
        }

        protected virtual void SendPropertyChanging()
        {
            if ((this.propertyChanging != null))
            {
                this.propertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.propertyChanged != null))
            {
                this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void attach_Rooms(Room entity)
		{
			this.SendPropertyChanging();
			entity.RoomType = this;
		}
		
		private void detach_Rooms(Room entity)
		{
			this.SendPropertyChanging();
			entity.RoomType = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Semester")]
	public class Semester : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private System.Guid _SemesterId;
		
		private string _SemesterName;
		
		private System.DateTime _StartDate;
		
		private System.DateTime _EndDate;

        private EntitySet<CohortModule> _CohortModules;
		
		private EntitySet<SemesterModule> _SemesterModules;
		
		private EntitySet<TimetableEvent> _TimetableEvents;

        private PropertyChangingEventHandler propertyChanging;

        private PropertyChangedEventHandler propertyChanged;

        public Semester()
		{
			this._CohortModules = new EntitySet<CohortModule>(new Action<CohortModule>(this.attach_CohortModules), new Action<CohortModule>(this.detach_CohortModules));
			this._SemesterModules = new EntitySet<SemesterModule>(new Action<SemesterModule>(this.attach_SemesterModules), new Action<SemesterModule>(this.detach_SemesterModules));
			this._TimetableEvents = new EntitySet<TimetableEvent>(new Action<TimetableEvent>(this.attach_TimetableEvents), new Action<TimetableEvent>(this.detach_TimetableEvents));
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
					this.SendPropertyChanging();
					this._SemesterId = value;
					this.SendPropertyChanged("SemesterId");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SemesterName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string SemesterName
		{
			get
			{
				return this._SemesterName;
			}
			set
			{
				if ((this._SemesterName != value))
				{
					this.SendPropertyChanging();
					this._SemesterName = value;
					this.SendPropertyChanged("SemesterName");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="Date NOT NULL")]
		public System.DateTime StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="Date NOT NULL")]
		public System.DateTime EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Semester_CohortModule", Storage="_CohortModules", ThisKey="SemesterId", OtherKey="SemesterId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Semester_SemesterModule", Storage="_SemesterModules", ThisKey="SemesterId", OtherKey="SemesterId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Semester_TimetableEvent", Storage="_TimetableEvents", ThisKey="SemesterId", OtherKey="SemesterId")]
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

        public event PropertyChangingEventHandler PropertyChanging
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.propertyChanging = (PropertyChangingEventHandler)System.Delegate.Combine(this.propertyChanging, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.propertyChanging = (PropertyChangingEventHandler)System.Delegate.Remove(this.propertyChanging, value);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.propertyChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.propertyChanged -= value;
            }
        }

        protected virtual void SendPropertyChanging()
        {
            if ((this.propertyChanging != null))
            {
                this.propertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.propertyChanged != null))
            {
                this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void attach_CohortModules(CohortModule entity)
		{
			this.SendPropertyChanging();
			entity.Semester = this;
		}
		
		private void detach_CohortModules(CohortModule entity)
		{
			this.SendPropertyChanging();
			entity.Semester = null;
		}
		
		private void attach_SemesterModules(SemesterModule entity)
		{
			this.SendPropertyChanging();
			entity.Semester = this;
		}
		
		private void detach_SemesterModules(SemesterModule entity)
		{
			this.SendPropertyChanging();
			entity.Semester = null;
		}
		
		private void attach_TimetableEvents(TimetableEvent entity)
		{
			this.SendPropertyChanging();
			entity.Semester = this;
		}
		
		private void detach_TimetableEvents(TimetableEvent entity)
		{
			this.SendPropertyChanging();
			entity.Semester = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SemesterModule")]
	public class SemesterModule : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _SemesterId;
		
		private System.Guid _ModuleId;
		
		private System.Guid _LecturerId;
		
		private EntityRef<Module> _Module;
		
		private EntityRef<Semester> _Semester;

        private PropertyChangingEventHandler propertyChanging;

        private PropertyChangedEventHandler propertyChanged;

        public SemesterModule()
		{
			this._Module = default(EntityRef<Module>);
			this._Semester = default(EntityRef<Semester>);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_SemesterModule", Storage="_Module", ThisKey="ModuleId", OtherKey="ModuleId", IsForeignKey=true)]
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
						previousValue.SemesterModules.Remove(this);
					}
					this._Module.Entity = value;
					if ((value != null))
					{
						value.SemesterModules.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Semester_SemesterModule", Storage="_Semester", ThisKey="SemesterId", OtherKey="SemesterId", IsForeignKey=true)]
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
						previousValue.SemesterModules.Remove(this);
					}
					this._Semester.Entity = value;
					if ((value != null))
					{
						value.SemesterModules.Add(this);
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

        public event PropertyChangingEventHandler PropertyChanging
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.propertyChanging = (PropertyChangingEventHandler)System.Delegate.Combine(this.propertyChanging, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.propertyChanging = (PropertyChangingEventHandler)System.Delegate.Remove(this.propertyChanging, value);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.propertyChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.propertyChanged -= value;
            }
        }

        protected virtual void SendPropertyChanging()
        {
            if ((this.propertyChanging != null))
            {
                this.propertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.propertyChanged != null))
            {
                this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
	}
}
#pragma warning restore 1591
