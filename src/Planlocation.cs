/*
 * Maps one row of the dbo.Planlocation table to an object that LINQ to SQL can load, track and
 * save. Each property is backed by the private field named in its Storage mapping. A setter does
 * nothing for an unchanged value; otherwise it calls a partial hook, raises PropertyChanging,
 * stores the value, raises PropertyChanged with the property name and calls a second hook. Those
 * two events are how a data context learns that a loaded object was modified.
 */
namespace SolvoRio.SyriTia.GatePass_BaseClass
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Linq.Expressions;
	using System.ComponentModel;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Planlocation")]
	public partial class Planlocation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise. No
		/// allocation is made per change, but the arguments do not say which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// LINQ to SQL fills these backing fields directly through the Storage settings when
		/// loading rows, so loading does not run the setters, hooks or events.
		/// </summary>
		private long _id;
		
		private string _scn;
		
		private string _refno;
		
		private string _planloc;
		
		private string _block;
		
		private string _size;
		
		private string _status;
		
		private string _pod;
		
		private string _operator;
		
		private string _exportor;

        private string _physicalRight;

        private string _physicalLeft;

        private string _cylocation;
			
		#region Extensibility Method Definitions
		/// <summary>
		/// If no other part of this partial class gives a hook a body, calls to it, including
		/// evaluation of its arguments, are omitted. The Changing hooks receive the incoming value
		/// before it is stored.
		/// </summary>
		partial void OnCreated();
		partial void OnidChanging(long value);
		partial void OnidChanged();
		partial void OnscnChanging(string value);
		partial void OnscnChanged();
		partial void OnrefnoChanging(string value);
		partial void OnrefnoChanged();
		partial void OnplanlocChanging(string value);
		partial void OnplanlocChanged();
		partial void OnblockChanging(string value);
		partial void OnblockChanged();
		partial void OnsizeChanging(string value);
		partial void OnsizeChanged();
		partial void OnstatusChanging(string value);
		partial void OnstatusChanged();
		partial void OnpodChanging(string value);
		partial void OnpodChanged();
		partial void OnoperatorChanging(string value);
		partial void OnoperatorChanged();
		partial void OnexportorChanging(string value);
		partial void OnexportorChanged();
		partial void OnphysicalRightChanging(string value);
		partial void OnphysicalRightChanged();
		partial void OnphysicalLeftChanging(string value);
		partial void OnphysicalLeftChanged();
		partial void OncylocationChanging(string value);
		partial void OncylocationChanged();
		#endregion

		
		/// <summary>
		/// Runs the OnCreated hook, the only construction step.
		/// </summary>
		public Planlocation()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Primary key generated by the database as an identity. It is left out of inserts and,
		/// with AutoSync.OnInsert, read back into _id after each insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long id
		{
			get
			{
				return this._id;
			}
			set
			{
				// Assigning the current value raises no events and calls no hooks.
				if ((this._id != value))
				{
					this.OnidChanging(value);
					// PropertyChanging is raised before the field changes so a listener can still
					// read the old value.
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		/// <summary>
		/// Column lengths such as NVarChar(10) are only declared in the mapping; the setter does
		/// not check them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_scn", DbType="NVarChar(10)")]
		public string scn
		{
			get
			{
				return this._scn;
			}
			set
			{
				// String != compares contents, so an equal string from elsewhere is no change,
				// while null versus an empty string is one.
				if ((this._scn != value))
				{
					this.OnscnChanging(value);
					this.SendPropertyChanging();
					this._scn = value;
					this.SendPropertyChanged("scn");
					this.OnscnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_refno", DbType="NVarChar(20)")]
		public string refno
		{
			get
			{
				return this._refno;
			}
			set
			{
				if ((this._refno != value))
				{
					this.OnrefnoChanging(value);
					this.SendPropertyChanging();
					this._refno = value;
					this.SendPropertyChanged("refno");
					this.OnrefnoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_planloc", DbType="NVarChar(10)")]
		public string planloc
		{
			get
			{
				return this._planloc;
			}
			set
			{
				if ((this._planloc != value))
				{
					this.OnplanlocChanging(value);
					this.SendPropertyChanging();
					this._planloc = value;
					this.SendPropertyChanged("planloc");
					this.OnplanlocChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_block", DbType="NVarChar(2)")]
		public string block
		{
			get
			{
				return this._block;
			}
			set
			{
				if ((this._block != value))
				{
					this.OnblockChanging(value);
					this.SendPropertyChanging();
					this._block = value;
					this.SendPropertyChanged("block");
					this.OnblockChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_size", DbType="NVarChar(3)")]
		public string size
		{
			get
			{
				return this._size;
			}
			set
			{
				if ((this._size != value))
				{
					this.OnsizeChanging(value);
					this.SendPropertyChanging();
					this._size = value;
					this.SendPropertyChanged("size");
					this.OnsizeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_status", DbType="NVarChar(10)")]
		public string status
		{
			get
			{
				return this._status;
			}
			set
			{
				if ((this._status != value))
				{
					this.OnstatusChanging(value);
					this.SendPropertyChanging();
					this._status = value;
					this.SendPropertyChanged("status");
					this.OnstatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pod", DbType="NVarChar(5)")]
		public string pod
		{
			get
			{
				return this._pod;
			}
			set
			{
				if ((this._pod != value))
				{
					this.OnpodChanging(value);
					this.SendPropertyChanging();
					this._pod = value;
					this.SendPropertyChanged("pod");
					this.OnpodChanged();
				}
			}
		}
		
		/// <summary>
		/// Named with @ because operator is a C# keyword; the Name setting maps it to the column
		/// operator.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="operator", Storage="_operator", DbType="NVarChar(50)")]
		public string @operator
		{
			get
			{
				return this._operator;
			}
			set
			{
				if ((this._operator != value))
				{
					this.OnoperatorChanging(value);
					this.SendPropertyChanging();
					this._operator = value;
					this.SendPropertyChanged("@operator");
					this.OnoperatorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_exportor", DbType="NVarChar(50)")]
		public string exportor
		{
			get
			{
				return this._exportor;
			}
			set
			{
				if ((this._exportor != value))
				{
					this.OnexportorChanging(value);
					this.SendPropertyChanging();
					this._exportor = value;
					this.SendPropertyChanged("exportor");
					this.OnexportorChanged();
				}
			}
		}

        /// <summary>
        /// The last three columns follow the same pattern, each declared as up to 10 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_physicalRight", DbType = "NVarChar(10)")]
        public string physicalRight
        {
            get
            {
                return this._physicalRight;
            }
            set
            {
                if ((this._physicalRight != value))
                {
                    this.OnphysicalRightChanging(value);
                    this.SendPropertyChanging();
                    this._physicalRight = value;
                    this.SendPropertyChanged("physicalRight");
                    this.OnphysicalRightChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_physicalLeft", DbType = "NVarChar(10)")]
        public string physicalLeft
        {
            get
            {
                return this._physicalLeft;
            }
            set
            {
                if ((this._physicalLeft != value))
                {
                    this.OnphysicalLeftChanging(value);
                    this.SendPropertyChanging();
                    this._physicalLeft = value;
                    this.SendPropertyChanged("physicalLeft");
                    this.OnphysicalLeftChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_cylocation", DbType = "NVarChar(10)")]
        public string cylocation
        {
            get
            {
                return this._cylocation;
            }
            set
            {
                if ((this._cylocation != value))
                {
                    this.OncylocationChanging(value);
                    this.SendPropertyChanging();
                    this._cylocation = value;
                    this.SendPropertyChanged("cylocation");
                    this.OncylocationChanged();
                }
            }
        }
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging only when a handler is attached; it is virtual so a subclass can
		/// change how it is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new arguments on each call carrying the given name, unlike the shared changing
		/// arguments.
		/// </summary>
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
