#pragma warning disable 1591

namespace ELLAVO.LINQSQL.ModelGeneration
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A room, with the room type that RoomType attaches it to.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Room")]
	public class Room : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _RoomId;
		
		private System.Guid _RoomTypeId;
		
		private EntityRef<RoomType> _RoomType;

		public Room()
		{
			this._RoomType = default(EntityRef<RoomType>);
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
					this.SendPropertyChanging();
					this._RoomId = value;
					this.SendPropertyChanged("RoomId");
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
					this.SendPropertyChanging();
					this._RoomTypeId = value;
					this.SendPropertyChanged("RoomTypeId");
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
	}

	/// <summary>
	/// A module, with the semesters that teach it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Module")]
	public class Module : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ModuleId;
		
		private EntitySet<SemesterModule> _SemesterModules;

		public Module()
		{
			this._SemesterModules = new EntitySet<SemesterModule>(new Action<SemesterModule>(this.attach_SemesterModules), new Action<SemesterModule>(this.detach_SemesterModules));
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
	}

	/// <summary>
	/// A cohort module of a semester.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CohortModule")]
	public class CohortModule : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _SemesterId;
		
		private EntityRef<Semester> _Semester;

		public CohortModule()
		{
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
}
#pragma warning restore 1591
