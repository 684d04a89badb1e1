#pragma warning disable 1591

namespace SolvoRio.SyriTia.GatePass_BaseClass
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.manifest")]
	public partial class manifest : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _scn;
		
		private string _hblno;
		
		private string _containerno;
		
		private string _masterbl;
		
		private System.Nullable<int> _size;
		
		private System.Nullable<int> _width;
		
		private System.Nullable<int> _height;
		
		private string _type;
		
		private string _contStatus;
		
		private string _description;
		
		private string _sealno;
		
		private string _Operator;
		
		private string _shipper;
		
		private string _consignee;
		
		private string _notify;
		
		private System.Nullable<double> _weight;
		
		private System.Nullable<double> _measure;
		
		private string _contAgent;
		
		private string _port_load;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnscnChanging(string value);
    partial void OnscnChanged();
    partial void OnhblnoChanging(string value);
    partial void OnhblnoChanged();
    partial void OncontainernoChanging(string value);
    partial void OncontainernoChanged();
    partial void OnmasterblChanging(string value);
    partial void OnmasterblChanged();
    partial void OnsizeChanging(System.Nullable<int> value);
    partial void OnsizeChanged();
    partial void OnwidthChanging(System.Nullable<int> value);
    partial void OnwidthChanged();
    partial void OnheightChanging(System.Nullable<int> value);
    partial void OnheightChanged();
    partial void OntypeChanging(string value);
    partial void OntypeChanged();
    partial void OncontStatusChanging(string value);
    partial void OncontStatusChanged();
    partial void OndescriptionChanging(string value);
    partial void OndescriptionChanged();
    partial void OnsealnoChanging(string value);
    partial void OnsealnoChanged();
    partial void OnOperatorChanging(string value);
    partial void OnOperatorChanged();
    partial void OnshipperChanging(string value);
    partial void OnshipperChanged();
    partial void OnconsigneeChanging(string value);
    partial void OnconsigneeChanged();
    partial void OnnotifyChanging(string value);
    partial void OnnotifyChanged();
    partial void OnweightChanging(System.Nullable<double> value);
    partial void OnweightChanged();
    partial void OnmeasureChanging(System.Nullable<double> value);
    partial void OnmeasureChanged();
    partial void OncontAgentChanging(string value);
    partial void OncontAgentChanged();
    partial void Onport_loadChanging(string value);
    partial void Onport_loadChanged();
    #endregion

		public manifest()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_scn", DbType="NVarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string scn
		{
			get
			{
				return this._scn;
			}
			set
			{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hblno", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string hblno
		{
			get
			{
				return this._hblno;
			}
			set
			{
				if ((this._hblno != value))
				{
					this.OnhblnoChanging(value);
					this.SendPropertyChanging();
					this._hblno = value;
					this.SendPropertyChanged("hblno");
					this.OnhblnoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_containerno", DbType="NVarChar(17) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string containerno
		{
			get
			{
				return this._containerno;
			}
			set
			{
				if ((this._containerno != value))
				{
					this.OncontainernoChanging(value);
					this.SendPropertyChanging();
					this._containerno = value;
					this.SendPropertyChanged("containerno");
					this.OncontainernoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_masterbl", DbType="NVarChar(30)")]
		public string masterbl
		{
			get
			{
				return this._masterbl;
			}
			set
			{
				if ((this._masterbl != value))
				{
					this.OnmasterblChanging(value);
					this.SendPropertyChanging();
					this._masterbl = value;
					this.SendPropertyChanged("masterbl");
					this.OnmasterblChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_size", DbType="Int")]
		public System.Nullable<int> size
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_width", DbType="Int")]
		public System.Nullable<int> width
		{
			get
			{
				return this._width;
			}
			set
			{
				if ((this._width != value))
				{
					this.OnwidthChanging(value);
					this.SendPropertyChanging();
					this._width = value;
					this.SendPropertyChanged("width");
					this.OnwidthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_height", DbType="Int")]
		public System.Nullable<int> height
		{
			get
			{
				return this._height;
			}
			set
			{
				if ((this._height != value))
				{
					this.OnheightChanging(value);
					this.SendPropertyChanging();
					this._height = value;
					this.SendPropertyChanged("height");
					this.OnheightChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_type", DbType="NVarChar(10)")]
		public string type
		{
			get
			{
				return this._type;
			}
			set
			{
				if ((this._type != value))
				{
					this.OntypeChanging(value);
					this.SendPropertyChanging();
					this._type = value;
					this.SendPropertyChanged("type");
					this.OntypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_contStatus", DbType="NVarChar(3)")]
		public string contStatus
		{
			get
			{
				return this._contStatus;
			}
			set
			{
				if ((this._contStatus != value))
				{
					this.OncontStatusChanging(value);
					this.SendPropertyChanging();
					this._contStatus = value;
					this.SendPropertyChanged("contStatus");
					this.OncontStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_description", DbType="NVarChar(50)")]
		public string description
		{
			get
			{
				return this._description;
			}
			set
			{
				if ((this._description != value))
				{
					this.OndescriptionChanging(value);
					this.SendPropertyChanging();
					this._description = value;
					this.SendPropertyChanged("description");
					this.OndescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sealno", DbType="NVarChar(50)")]
		public string sealno
		{
			get
			{
				return this._sealno;
			}
			set
			{
				if ((this._sealno != value))
				{
					this.OnsealnoChanging(value);
					this.SendPropertyChanging();
					this._sealno = value;
					this.SendPropertyChanged("sealno");
					this.OnsealnoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Operator", DbType="NVarChar(10)")]
		public string Operator
		{
			get
			{
				return this._Operator;
			}
			set
			{
				if ((this._Operator != value))
				{
					this.OnOperatorChanging(value);
					this.SendPropertyChanging();
					this._Operator = value;
					this.SendPropertyChanged("Operator");
					this.OnOperatorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shipper", DbType="NVarChar(50)")]
		public string shipper
		{
			get
			{
				return this._shipper;
			}
			set
			{
				if ((this._shipper != value))
				{
					this.OnshipperChanging(value);
					this.SendPropertyChanging();
					this._shipper = value;
					this.SendPropertyChanged("shipper");
					this.OnshipperChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_consignee", DbType="NVarChar(50)")]
		public string consignee
		{
			get
			{
				return this._consignee;
			}
			set
			{
				if ((this._consignee != value))
				{
					this.OnconsigneeChanging(value);
					this.SendPropertyChanging();
					this._consignee = value;
					this.SendPropertyChanged("consignee");
					this.OnconsigneeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_notify", DbType="NVarChar(50)")]
		public string notify
		{
			get
			{
				return this._notify;
			}
			set
			{
				if ((this._notify != value))
				{
					this.OnnotifyChanging(value);
					this.SendPropertyChanging();
					this._notify = value;
					this.SendPropertyChanged("notify");
					this.OnnotifyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_weight", DbType="Float")]
		public System.Nullable<double> weight
		{
			get
			{
				return this._weight;
			}
			set
			{
				if ((this._weight != value))
				{
					this.OnweightChanging(value);
					this.SendPropertyChanging();
					this._weight = value;
					this.SendPropertyChanged("weight");
					this.OnweightChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_measure", DbType="Float")]
		public System.Nullable<double> measure
		{
			get
			{
				return this._measure;
			}
			set
			{
				if ((this._measure != value))
				{
					this.OnmeasureChanging(value);
					this.SendPropertyChanging();
					this._measure = value;
					this.SendPropertyChanged("measure");
					this.OnmeasureChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_contAgent", DbType="NVarChar(10)")]
		public string contAgent
		{
			get
			{
				return this._contAgent;
			}
			set
			{
				if ((this._contAgent != value))
				{
					this.OncontAgentChanging(value);
					this.SendPropertyChanging();
					this._contAgent = value;
					this.SendPropertyChanged("contAgent");
					this.OncontAgentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_port_load", DbType="NVarChar(8)")]
		public string port_load
		{
			get
			{
				return this._port_load;
			}
			set
			{
				if ((this._port_load != value))
				{
					this.Onport_loadChanging(value);
					this.SendPropertyChanging();
					this._port_load = value;
					this.SendPropertyChanged("port_load");
					this.Onport_loadChanged();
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.contCurrentCY")]
	public partial class contCurrentCY : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _inwardno;
		
		private string _cycleno;
		
		private string _scn;
		
		private string _containerno;
		
		private string _operator;
		
		private string _contAgent;
		
		private string _shipAgent;
		
		private string _status;
		
		private string _mode;
		
		private System.Nullable<int> _size;
		
		private System.Nullable<double> _tonnage;
		
		private string _cylocation;
		
		private string _phyLocationRight;
		
		private string _phyLocationLeft;
		
		private string _dgclass;
		
		private string _imo;
		
		private string _unno;
		
		private System.Nullable<double> _temperatures;
		
		private System.Nullable<bool> _transhipment;
		
		private System.Nullable<bool> _custom;
		
		private System.Nullable<bool> _restow;
		
		private string _sealno;
		
		private System.Nullable<System.DateTime> _datein;
		
		private string _BookRefNo;

		private string _BL_No;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OninwardnoChanging(string value);
    partial void OninwardnoChanged();
    partial void OncyclenoChanging(string value);
    partial void OncyclenoChanged();
    partial void OnscnChanging(string value);
    partial void OnscnChanged();
    partial void OncontainernoChanging(string value);
    partial void OncontainernoChanged();
    partial void OnoperatorChanging(string value);
    partial void OnoperatorChanged();
    partial void OncontAgentChanging(string value);
    partial void OncontAgentChanged();
    partial void OnshipAgentChanging(string value);
    partial void OnshipAgentChanged();
    partial void OnstatusChanging(string value);
    partial void OnstatusChanged();
    partial void OnmodeChanging(string value);
    partial void OnmodeChanged();
    partial void OnsizeChanging(System.Nullable<int> value);
    partial void OnsizeChanged();
    partial void OntonnageChanging(System.Nullable<double> value);
    partial void OntonnageChanged();
    partial void OncylocationChanging(string value);
    partial void OncylocationChanged();
    partial void OnphyLocationRightChanging(string value);
    partial void OnphyLocationRightChanged();
    partial void OnphyLocationLeftChanging(string value);
    partial void OnphyLocationLeftChanged();
    partial void OndgclassChanging(string value);
    partial void OndgclassChanged();
    partial void OnimoChanging(string value);
    partial void OnimoChanged();
    partial void OnunnoChanging(string value);
    partial void OnunnoChanged();
    partial void OntemperaturesChanging(System.Nullable<double> value);
    partial void OntemperaturesChanged();
    partial void OntranshipmentChanging(System.Nullable<bool> value);
    partial void OntranshipmentChanged();
    partial void OncustomChanging(System.Nullable<bool> value);
    partial void OncustomChanged();
    partial void OnrestowChanging(System.Nullable<bool> value);
    partial void OnrestowChanged();
    partial void OnsealnoChanging(string value);
    partial void OnsealnoChanged();
    partial void OndateinChanging(System.Nullable<System.DateTime> value);
    partial void OndateinChanged();
    partial void OnBookRefNoChanging(string value);
    partial void OnBookRefNoChanged();
    partial void OnBL_NoChanging(string value);
    partial void OnBL_NoChanged();
    #endregion

		public contCurrentCY()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_inwardno", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string inwardno
		{
			get
			{
				return this._inwardno;
			}
			set
			{
				if ((this._inwardno != value))
				{
					this.OninwardnoChanging(value);
					this.SendPropertyChanging();
					this._inwardno = value;
					this.SendPropertyChanged("inwardno");
					this.OninwardnoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cycleno", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string cycleno
		{
			get
			{
				return this._cycleno;
			}
			set
			{
				if ((this._cycleno != value))
				{
					this.OncyclenoChanging(value);
					this.SendPropertyChanging();
					this._cycleno = value;
					this.SendPropertyChanged("cycleno");
					this.OncyclenoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_scn", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string scn
		{
			get
			{
				return this._scn;
			}
			set
			{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_containerno", DbType="NVarChar(17) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string containerno
		{
			get
			{
				return this._containerno;
			}
			set
			{
				if ((this._containerno != value))
				{
					this.OncontainernoChanging(value);
					this.SendPropertyChanging();
					this._containerno = value;
					this.SendPropertyChanged("containerno");
					this.OncontainernoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="operator", Storage="_operator", DbType="NVarChar(10)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_contAgent", DbType="NVarChar(10)")]
		public string contAgent
		{
			get
			{
				return this._contAgent;
			}
			set
			{
				if ((this._contAgent != value))
				{
					this.OncontAgentChanging(value);
					this.SendPropertyChanging();
					this._contAgent = value;
					this.SendPropertyChanged("contAgent");
					this.OncontAgentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shipAgent", DbType="NVarChar(10)")]
		public string shipAgent
		{
			get
			{
				return this._shipAgent;
			}
			set
			{
				if ((this._shipAgent != value))
				{
					this.OnshipAgentChanging(value);
					this.SendPropertyChanging();
					this._shipAgent = value;
					this.SendPropertyChanged("shipAgent");
					this.OnshipAgentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_status", DbType="NVarChar(3)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mode", DbType="NVarChar(3)")]
		public string mode
		{
			get
			{
				return this._mode;
			}
			set
			{
				if ((this._mode != value))
				{
					this.OnmodeChanging(value);
					this.SendPropertyChanging();
					this._mode = value;
					this.SendPropertyChanged("mode");
					this.OnmodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_size", DbType="Int")]
		public System.Nullable<int> size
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tonnage", DbType="Float")]
		public System.Nullable<double> tonnage
		{
			get
			{
				return this._tonnage;
			}
			set
			{
				if ((this._tonnage != value))
				{
					this.OntonnageChanging(value);
					this.SendPropertyChanging();
					this._tonnage = value;
					this.SendPropertyChanged("tonnage");
					this.OntonnageChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cylocation", DbType="NVarChar(10)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_phyLocationRight", DbType="NVarChar(10)")]
		public string phyLocationRight
		{
			get
			{
				return this._phyLocationRight;
			}
			set
			{
				if ((this._phyLocationRight != value))
				{
					this.OnphyLocationRightChanging(value);
					this.SendPropertyChanging();
					this._phyLocationRight = value;
					this.SendPropertyChanged("phyLocationRight");
					this.OnphyLocationRightChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_phyLocationLeft", DbType="NVarChar(10)")]
		public string phyLocationLeft
		{
			get
			{
				return this._phyLocationLeft;
			}
			set
			{
				if ((this._phyLocationLeft != value))
				{
					this.OnphyLocationLeftChanging(value);
					this.SendPropertyChanging();
					this._phyLocationLeft = value;
					this.SendPropertyChanged("phyLocationLeft");
					this.OnphyLocationLeftChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dgclass", DbType="NVarChar(10)")]
		public string dgclass
		{
			get
			{
				return this._dgclass;
			}
			set
			{
				if ((this._dgclass != value))
				{
					this.OndgclassChanging(value);
					this.SendPropertyChanging();
					this._dgclass = value;
					this.SendPropertyChanged("dgclass");
					this.OndgclassChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_imo", DbType="NVarChar(10)")]
		public string imo
		{
			get
			{
				return this._imo;
			}
			set
			{
				if ((this._imo != value))
				{
					this.OnimoChanging(value);
					this.SendPropertyChanging();
					this._imo = value;
					this.SendPropertyChanged("imo");
					this.OnimoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_unno", DbType="NVarChar(10)")]
		public string unno
		{
			get
			{
				return this._unno;
			}
			set
			{
				if ((this._unno != value))
				{
					this.OnunnoChanging(value);
					this.SendPropertyChanging();
					this._unno = value;
					this.SendPropertyChanged("unno");
					this.OnunnoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_temperatures", DbType="Float")]
		public System.Nullable<double> temperatures
		{
			get
			{
				return this._temperatures;
			}
			set
			{
				if ((this._temperatures != value))
				{
					this.OntemperaturesChanging(value);
					this.SendPropertyChanging();
					this._temperatures = value;
					this.SendPropertyChanged("temperatures");
					this.OntemperaturesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_transhipment", DbType="Bit")]
		public System.Nullable<bool> transhipment
		{
			get
			{
				return this._transhipment;
			}
			set
			{
				if ((this._transhipment != value))
				{
					this.OntranshipmentChanging(value);
					this.SendPropertyChanging();
					this._transhipment = value;
					this.SendPropertyChanged("transhipment");
					this.OntranshipmentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_custom", DbType="Bit")]
		public System.Nullable<bool> custom
		{
			get
			{
				return this._custom;
			}
			set
			{
				if ((this._custom != value))
				{
					this.OncustomChanging(value);
					this.SendPropertyChanging();
					this._custom = value;
					this.SendPropertyChanged("custom");
					this.OncustomChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_restow", DbType="Bit")]
		public System.Nullable<bool> restow
		{
			get
			{
				return this._restow;
			}
			set
			{
				if ((this._restow != value))
				{
					this.OnrestowChanging(value);
					this.SendPropertyChanging();
					this._restow = value;
					this.SendPropertyChanged("restow");
					this.OnrestowChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sealno", DbType="NVarChar(30)")]
		public string sealno
		{
			get
			{
				return this._sealno;
			}
			set
			{
				if ((this._sealno != value))
				{
					this.OnsealnoChanging(value);
					this.SendPropertyChanging();
					this._sealno = value;
					this.SendPropertyChanged("sealno");
					this.OnsealnoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_datein", DbType="DateTime")]
		public System.Nullable<System.DateTime> datein
		{
			get
			{
				return this._datein;
			}
			set
			{
				if ((this._datein != value))
				{
					this.OndateinChanging(value);
					this.SendPropertyChanging();
					this._datein = value;
					this.SendPropertyChanged("datein");
					this.OndateinChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookRefNo", DbType="NVarChar(30)")]
		public string BookRefNo
		{
			get
			{
				return this._BookRefNo;
			}
			set
			{
				if ((this._BookRefNo != value))
				{
					this.OnBookRefNoChanging(value);
					this.SendPropertyChanging();
					this._BookRefNo = value;
					this.SendPropertyChanged("BookRefNo");
					this.OnBookRefNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BL_No", DbType="NVarChar(30)")]
		public string BL_No
		{
			get
			{
				return this._BL_No;
			}
			set
			{
				if ((this._BL_No != value))
				{
					this.OnBL_NoChanging(value);
					this.SendPropertyChanging();
					this._BL_No = value;
					this.SendPropertyChanged("BL_No");
					this.OnBL_NoChanged();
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.locationCY")]
	public partial class locationCY
	{
		
		private string _block;
		
		private int _row;
		
		private int _bay;
		
		private int _tier;
		
		private System.Nullable<int> _tmpbay;
		
		private string _Physical;
		
		private string _location;
		
		private string _nextPhysical;
		
		private string _stolrank;
		
		private string _containerno;
		
		private System.Nullable<int> _size;
		
		private string _class;
		
		private string _type;
		
		private System.Nullable<bool> _booking;
		
		private string _bookref;
		
		private string _scn;
		
		private string _slottype;
		
		private System.Nullable<bool> _prebook;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnblockChanging(string value);
    partial void OnblockChanged();
    partial void OnrowChanging(int value);
    partial void OnrowChanged();
    partial void OnbayChanging(int value);
    partial void OnbayChanged();
    partial void OntierChanging(int value);
    partial void OntierChanged();
    partial void OntmpbayChanging(System.Nullable<int> value);
    partial void OntmpbayChanged();
    partial void OnPhysicalChanging(string value);
    partial void OnPhysicalChanged();
    partial void OnlocationChanging(string value);
    partial void OnlocationChanged();
    partial void OnnextPhysicalChanging(string value);
    partial void OnnextPhysicalChanged();
    partial void OnstolrankChanging(string value);
    partial void OnstolrankChanged();
    partial void OncontainernoChanging(string value);
    partial void OncontainernoChanged();
    partial void OnsizeChanging(System.Nullable<int> value);
    partial void OnsizeChanged();
    partial void OnclassChanging(string value);
    partial void OnclassChanged();
    partial void OntypeChanging(string value);
    partial void OntypeChanged();
    partial void OnbookingChanging(System.Nullable<bool> value);
    partial void OnbookingChanged();
    partial void OnbookrefChanging(string value);
    partial void OnbookrefChanged();
    partial void OnscnChanging(string value);
    partial void OnscnChanged();
    partial void OnslottypeChanging(string value);
    partial void OnslottypeChanged();
    partial void OnprebookChanging(System.Nullable<bool> value);
    partial void OnprebookChanged();
    #endregion

		public locationCY()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_block", DbType="NVarChar(2) NOT NULL", CanBeNull=false)]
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
					this._block = value;
					this.OnblockChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_row", DbType="Int NOT NULL")]
		public int row
		{
			get
			{
				return this._row;
			}
			set
			{
				if ((this._row != value))
				{
					this.OnrowChanging(value);
					this._row = value;
					this.OnrowChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bay", DbType="Int NOT NULL")]
		public int bay
		{
			get
			{
				return this._bay;
			}
			set
			{
				if ((this._bay != value))
				{
					this.OnbayChanging(value);
					this._bay = value;
					this.OnbayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tier", DbType="Int NOT NULL")]
		public int tier
		{
			get
			{
				return this._tier;
			}
			set
			{
				if ((this._tier != value))
				{
					this.OntierChanging(value);
					this._tier = value;
					this.OntierChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tmpbay", DbType="Int")]
		public System.Nullable<int> tmpbay
		{
			get
			{
				return this._tmpbay;
			}
			set
			{
				if ((this._tmpbay != value))
				{
					this.OntmpbayChanging(value);
					this._tmpbay = value;
					this.OntmpbayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Physical", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string Physical
		{
			get
			{
				return this._Physical;
			}
			set
			{
				if ((this._Physical != value))
				{
					this.OnPhysicalChanging(value);
					this._Physical = value;
					this.OnPhysicalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_location", DbType="NVarChar(10)")]
		public string location
		{
			get
			{
				return this._location;
			}
			set
			{
				if ((this._location != value))
				{
					this.OnlocationChanging(value);
					this._location = value;
					this.OnlocationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nextPhysical", DbType="NVarChar(10)")]
		public string nextPhysical
		{
			get
			{
				return this._nextPhysical;
			}
			set
			{
				if ((this._nextPhysical != value))
				{
					this.OnnextPhysicalChanging(value);
					this._nextPhysical = value;
					this.OnnextPhysicalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_stolrank", DbType="NVarChar(5)")]
		public string stolrank
		{
			get
			{
				return this._stolrank;
			}
			set
			{
				if ((this._stolrank != value))
				{
					this.OnstolrankChanging(value);
					this._stolrank = value;
					this.OnstolrankChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_containerno", DbType="NVarChar(17)")]
		public string containerno
		{
			get
			{
				return this._containerno;
			}
			set
			{
				if ((this._containerno != value))
				{
					this.OncontainernoChanging(value);
					this._containerno = value;
					this.OncontainernoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_size", DbType="Int")]
		public System.Nullable<int> size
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
					this._size = value;
					this.OnsizeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="class", Storage="_class", DbType="NVarChar(3)")]
		public string @class
		{
			get
			{
				return this._class;
			}
			set
			{
				if ((this._class != value))
				{
					this.OnclassChanging(value);
					this._class = value;
					this.OnclassChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_type", DbType="NVarChar(3)")]
		public string type
		{
			get
			{
				return this._type;
			}
			set
			{
				if ((this._type != value))
				{
					this.OntypeChanging(value);
					this._type = value;
					this.OntypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_booking", DbType="Bit")]
		public System.Nullable<bool> booking
		{
			get
			{
				return this._booking;
			}
			set
			{
				if ((this._booking != value))
				{
					this.OnbookingChanging(value);
					this._booking = value;
					this.OnbookingChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bookref", DbType="NVarChar(20)")]
		public string bookref
		{
			get
			{
				return this._bookref;
			}
			set
			{
				if ((this._bookref != value))
				{
					this.OnbookrefChanging(value);
					this._bookref = value;
					this.OnbookrefChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_scn", DbType="NChar(10)")]
		public string scn
		{
			get
			{
				return this._scn;
			}
			set
			{
				if ((this._scn != value))
				{
					this.OnscnChanging(value);
					this._scn = value;
					this.OnscnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_slottype", DbType="NVarChar(3)")]
		public string slottype
		{
			get
			{
				return this._slottype;
			}
			set
			{
				if ((this._slottype != value))
				{
					this.OnslottypeChanging(value);
					this._slottype = value;
					this.OnslottypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_prebook", DbType="Bit")]
		public System.Nullable<bool> prebook
		{
			get
			{
				return this._prebook;
			}
			set
			{
				if ((this._prebook != value))
				{
					this.OnprebookChanging(value);
					this._prebook = value;
					this.OnprebookChanged();
				}
			}
		}
	}
}
#pragma warning restore 1591
