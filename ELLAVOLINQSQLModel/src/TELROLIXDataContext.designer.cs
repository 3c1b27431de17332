#pragma warning disable 1591

namespace ELLAVO.LINQSQL.Model
{
	using System.Configuration;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// The LINQ to SQL context of the timetabling database. The default constructor reads the
	/// connection string named ELLAVO.Properties.Settings.UTSDBConnectionString from the program's
	/// config file, the same one that ConnectionManager reads.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="UTSDB")]
	public class TELROLIXDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public TELROLIXDataContext() : 
				base(ConfigurationManager.ConnectionStrings["ELLAVO.Properties.Settings.UTSDBConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<TimetableEvent> TimetableEvents
		{
			get
			{
				return this.GetTable<TimetableEvent>();
			}
		}
		
		public System.Data.Linq.Table<CourseDay> CourseDays
		{
			get
			{
				return this.GetTable<CourseDay>();
			}
		}
		
		public System.Data.Linq.Table<Room> Rooms
		{
			get
			{
				return this.GetTable<Room>();
			}
		}
		
		public System.Data.Linq.Table<CohortModule> CohortModules
		{
			get
			{
				return this.GetTable<CohortModule>();
			}
		}
		
		public System.Data.Linq.Table<ModuleEvent> ModuleEvents
		{
			get
			{
				return this.GetTable<ModuleEvent>();
			}
		}
		
		public System.Data.Linq.Table<Semester> Semesters
		{
			get
			{
				return this.GetTable<Semester>();
			}
		}
		
		public System.Data.Linq.Table<TimetableEventType> TimetableEventTypes
		{
			get
			{
				return this.GetTable<TimetableEventType>();
			}
		}
		
		public System.Data.Linq.Table<Module> Modules
		{
			get
			{
				return this.GetTable<Module>();
			}
		}
		
		public System.Data.Linq.Table<Department> Departments
		{
			get
			{
				return this.GetTable<Department>();
			}
		}
	}
}
#pragma warning restore 1591
