#pragma warning disable 1591

namespace SolvoRio.SyriTia.GatePass_BaseClass
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="SYRITIA_HIS")]
	public class GatePass_LayerDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public GatePass_LayerDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public GatePass_LayerDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public GatePass_LayerDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public GatePass_LayerDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

        public System.Data.Linq.Table<gatepass> gatepasses
        {
			get
			{
				return this.GetTable<gatepass>();
			}
		}
		
		public System.Data.Linq.Table<manifest> manifests
		{
			get
			{
				return this.GetTable<manifest>();
			}
		}
		
		public System.Data.Linq.Table<contCurrentCY> contCurrentCies
		{
			get
			{
				return this.GetTable<contCurrentCY>();
			}
		}
		
		public System.Data.Linq.Table<locationCY> locationCies
		{
			get
			{
				return this.GetTable<locationCY>();
			}
		}
		
		public System.Data.Linq.Table<Planlocation> Planlocations
		{
			get
			{
				return this.GetTable<Planlocation>();
			}
		}
	}
}
#pragma warning restore 1591
