namespace SolvoRio.SyriTia.GatePass_BaseClass
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.gatepass")]
	public class gatepass : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _cycleno;
		
		private string _inoutwardno;
		
		private string _gatepassno;
		
		private string _containerno;
		
		private string _gateType;
		
		private string _mode;
		
		private string _scn;
		
		private string _vsl_id;
		
		private string _voy_no;
		
		private System.Nullable<System.DateTime> _dateissue;
		
		private string _iid_refno;
		
		private string _custregno;
		
		private string _shipAgent;
		
		private string _Operator;
		
		private string _contAgent;
		
		private string _FA;
		
		private string _trader;
		
		private string _location;
		
		private string _contstatus;
		
		private System.Nullable<int> _size;
		
		private System.Nullable<int> _width;
		
		private System.Nullable<int> _height;
		
		private System.Nullable<double> _tonnage;
		
		private string _contType;
		
		private string _dgclass;
		
		private string _imo;
		
		private string _unno;
		
		private System.Nullable<System.DateTime> _dateInOutfrCy;
		
		private System.Nullable<System.DateTime> _expiry;
		
		private string _remark;
		
		private string _haulier;
		
		private string _vehicleno;
		
		private string _chasisno;
		
		private string _driver;
		
		private string _drivernric;
		
		private string _sealno;
		
		private System.Nullable<bool> _checkedin;
		
		private System.Nullable<System.DateTime> _checkinOn;
		
		private string _checkby;
		
		private string _contnoKeyin;
		
		private string _Port_Dest;
		
		private bool _autoin;
		
		private System.Nullable<bool> _docvoucher;
		
		private string _voucherNo;
		
		private System.Nullable<double> _voucheramt;
		
		private System.Nullable<System.DateTime> _docvoucherOn;
		
		private System.Nullable<bool> _printed;
		
		private System.Nullable<System.DateTime> _printedon;
		
		private System.Nullable<bool> _EDIgenerated;
		
		private System.Nullable<System.DateTime> _GenerateDate;
		
		private string _EDIFileName;

	    private string _BookRefNo;

	    private string _MasterBLNo;

        private System.Nullable<int> _RePrintVoucher;

        private string _RePrintVoucherBy;

        private System.Nullable<System.DateTime> _rePrintVoucherOn;

		private System.Nullable<bool> _reChargeVoucher;

		private System.Nullable<bool> _reVoucher;

		private string _reVoucherNo;

		private string _reVoucherBy;

		private System.Nullable<System.DateTime> _reVoucherOn;

		private string _pmno;

		private System.Nullable<bool> _isDamage;
		
		private string _TicketNo;
		
		private string _Container_ETA_Time;

        private string _DamageRemark;
	
		public gatepass()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cycleno", DbType="NVarChar(10)")]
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
					this.SendPropertyChanging();
					this._cycleno = value;
					this.SendPropertyChanged("cycleno");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_inoutwardno", DbType="NVarChar(10)")]
		public string inoutwardno
		{
			get
			{
				return this._inoutwardno;
			}
			set
			{
				if ((this._inoutwardno != value))
				{
					this.SendPropertyChanging();
					this._inoutwardno = value;
					this.SendPropertyChanged("inoutwardno");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gatepassno", DbType="NVarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string gatepassno
		{
			get
			{
				return this._gatepassno;
			}
			set
			{
				if ((this._gatepassno != value))
				{
					this.SendPropertyChanging();
					this._gatepassno = value;
					this.SendPropertyChanged("gatepassno");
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
					this.SendPropertyChanging();
					this._containerno = value;
					this.SendPropertyChanged("containerno");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gateType", DbType="NVarChar(3) NOT NULL", CanBeNull=false)]
		public string gateType
		{
			get
			{
				return this._gateType;
			}
			set
			{
				if ((this._gateType != value))
				{
					this.SendPropertyChanging();
					this._gateType = value;
					this.SendPropertyChanged("gateType");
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
					this.SendPropertyChanging();
					this._mode = value;
					this.SendPropertyChanged("mode");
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
					this.SendPropertyChanging();
					this._scn = value;
					this.SendPropertyChanged("scn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vsl_id", DbType="NVarChar(10)")]
		public string vsl_id
		{
			get
			{
				return this._vsl_id;
			}
			set
			{
				if ((this._vsl_id != value))
				{
					this.SendPropertyChanging();
					this._vsl_id = value;
					this.SendPropertyChanged("vsl_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_voy_no", DbType="NVarChar(10)")]
		public string voy_no
		{
			get
			{
				return this._voy_no;
			}
			set
			{
				if ((this._voy_no != value))
				{
					this.SendPropertyChanging();
					this._voy_no = value;
					this.SendPropertyChanged("voy_no");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dateissue", DbType="DateTime")]
		public System.Nullable<System.DateTime> dateissue
		{
			get
			{
				return this._dateissue;
			}
			set
			{
				if ((this._dateissue != value))
				{
					this.SendPropertyChanging();
					this._dateissue = value;
					this.SendPropertyChanged("dateissue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_iid_refno", DbType="NVarChar(30)")]
		public string iid_refno
		{
			get
			{
				return this._iid_refno;
			}
			set
			{
				if ((this._iid_refno != value))
				{
					this.SendPropertyChanging();
					this._iid_refno = value;
					this.SendPropertyChanged("iid_refno");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_custregno", DbType="NVarChar(30)")]
		public string custregno
		{
			get
			{
				return this._custregno;
			}
			set
			{
				if ((this._custregno != value))
				{
					this.SendPropertyChanging();
					this._custregno = value;
					this.SendPropertyChanged("custregno");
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
					this.SendPropertyChanging();
					this._shipAgent = value;
					this.SendPropertyChanged("shipAgent");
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
					this.SendPropertyChanging();
					this._Operator = value;
					this.SendPropertyChanged("Operator");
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
					this.SendPropertyChanging();
					this._contAgent = value;
					this.SendPropertyChanged("contAgent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FA", DbType="NVarChar(10)")]
		public string FA
		{
			get
			{
				return this._FA;
			}
			set
			{
				if ((this._FA != value))
				{
					this.SendPropertyChanging();
					this._FA = value;
					this.SendPropertyChanged("FA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_trader", DbType="NVarChar(50)")]
		public string trader
		{
			get
			{
				return this._trader;
			}
			set
			{
				if ((this._trader != value))
				{
					this.SendPropertyChanging();
					this._trader = value;
					this.SendPropertyChanged("trader");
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
					this.SendPropertyChanging();
					this._location = value;
					this.SendPropertyChanged("location");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_contstatus", DbType="NVarChar(3)")]
		public string contstatus
		{
			get
			{
				return this._contstatus;
			}
			set
			{
				if ((this._contstatus != value))
				{
					this.SendPropertyChanging();
					this._contstatus = value;
					this.SendPropertyChanged("contstatus");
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
					this.SendPropertyChanging();
					this._size = value;
					this.SendPropertyChanged("size");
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
					this.SendPropertyChanging();
					this._width = value;
					this.SendPropertyChanged("width");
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
					this.SendPropertyChanging();
					this._height = value;
					this.SendPropertyChanged("height");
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
					this.SendPropertyChanging();
					this._tonnage = value;
					this.SendPropertyChanged("tonnage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_contType", DbType="NVarChar(10)")]
		public string contType
		{
			get
			{
				return this._contType;
			}
			set
			{
				if ((this._contType != value))
				{
					this.SendPropertyChanging();
					this._contType = value;
					this.SendPropertyChanged("contType");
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
					this.SendPropertyChanging();
					this._dgclass = value;
					this.SendPropertyChanged("dgclass");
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
					this.SendPropertyChanging();
					this._imo = value;
					this.SendPropertyChanged("imo");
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
					this.SendPropertyChanging();
					this._unno = value;
					this.SendPropertyChanged("unno");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dateInOutfrCy", DbType="DateTime")]
		public System.Nullable<System.DateTime> dateInOutfrCy
		{
			get
			{
				return this._dateInOutfrCy;
			}
			set
			{
				if ((this._dateInOutfrCy != value))
				{
					this.SendPropertyChanging();
					this._dateInOutfrCy = value;
					this.SendPropertyChanged("dateInOutfrCy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_expiry", DbType="DateTime")]
		public System.Nullable<System.DateTime> expiry
		{
			get
			{
				return this._expiry;
			}
			set
			{
				if ((this._expiry != value))
				{
					this.SendPropertyChanging();
					this._expiry = value;
					this.SendPropertyChanged("expiry");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_remark", DbType="NVarChar(50)")]
		public string remark
		{
			get
			{
				return this._remark;
			}
			set
			{
				if ((this._remark != value))
				{
					this.SendPropertyChanging();
					this._remark = value;
					this.SendPropertyChanged("remark");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_haulier", DbType="NVarChar(10)")]
		public string haulier
		{
			get
			{
				return this._haulier;
			}
			set
			{
				if ((this._haulier != value))
				{
					this.SendPropertyChanging();
					this._haulier = value;
					this.SendPropertyChanged("haulier");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vehicleno", DbType="NVarChar(15)")]
		public string vehicleno
		{
			get
			{
				return this._vehicleno;
			}
			set
			{
				if ((this._vehicleno != value))
				{
					this.SendPropertyChanging();
					this._vehicleno = value;
					this.SendPropertyChanged("vehicleno");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chasisno", DbType="NVarChar(15)")]
		public string chasisno
		{
			get
			{
				return this._chasisno;
			}
			set
			{
				if ((this._chasisno != value))
				{
					this.SendPropertyChanging();
					this._chasisno = value;
					this.SendPropertyChanged("chasisno");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_driver", DbType="NVarChar(50)")]
		public string driver
		{
			get
			{
				return this._driver;
			}
			set
			{
				if ((this._driver != value))
				{
					this.SendPropertyChanging();
					this._driver = value;
					this.SendPropertyChanged("driver");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_drivernric", DbType="NVarChar(20)")]
		public string drivernric
		{
			get
			{
				return this._drivernric;
			}
			set
			{
				if ((this._drivernric != value))
				{
					this.SendPropertyChanging();
					this._drivernric = value;
					this.SendPropertyChanged("drivernric");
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
					this.SendPropertyChanging();
					this._sealno = value;
					this.SendPropertyChanged("sealno");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_checkedin", DbType="Bit")]
		public System.Nullable<bool> checkedin
		{
			get
			{
				return this._checkedin;
			}
			set
			{
				if ((this._checkedin != value))
				{
					this.SendPropertyChanging();
					this._checkedin = value;
					this.SendPropertyChanged("checkedin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_checkinOn", DbType="DateTime")]
		public System.Nullable<System.DateTime> checkinOn
		{
			get
			{
				return this._checkinOn;
			}
			set
			{
				if ((this._checkinOn != value))
				{
					this.SendPropertyChanging();
					this._checkinOn = value;
					this.SendPropertyChanged("checkinOn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_checkby", DbType="NVarChar(10)")]
		public string checkby
		{
			get
			{
				return this._checkby;
			}
			set
			{
				if ((this._checkby != value))
				{
					this.SendPropertyChanging();
					this._checkby = value;
					this.SendPropertyChanged("checkby");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_contnoKeyin", DbType="NVarChar(17)")]
		public string contnoKeyin
		{
			get
			{
				return this._contnoKeyin;
			}
			set
			{
				if ((this._contnoKeyin != value))
				{
					this.SendPropertyChanging();
					this._contnoKeyin = value;
					this.SendPropertyChanged("contnoKeyin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Port_Dest", DbType="NVarChar(5)")]
		public string Port_Dest
		{
			get
			{
				return this._Port_Dest;
			}
			set
			{
				if ((this._Port_Dest != value))
				{
					this.SendPropertyChanging();
					this._Port_Dest = value;
					this.SendPropertyChanged("Port_Dest");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_autoin", DbType="Bit NOT NULL")]
		public bool autoin
		{
			get
			{
				return this._autoin;
			}
			set
			{
				if ((this._autoin != value))
				{
					this.SendPropertyChanging();
					this._autoin = value;
					this.SendPropertyChanged("autoin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_docvoucher", DbType="Bit")]
		public System.Nullable<bool> docvoucher
		{
			get
			{
				return this._docvoucher;
			}
			set
			{
				if ((this._docvoucher != value))
				{
					this.SendPropertyChanging();
					this._docvoucher = value;
					this.SendPropertyChanged("docvoucher");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_voucherNo", DbType="NVarChar(10)")]
		public string voucherNo
		{
			get
			{
				return this._voucherNo;
			}
			set
			{
				if ((this._voucherNo != value))
				{
					this.SendPropertyChanging();
					this._voucherNo = value;
					this.SendPropertyChanged("voucherNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_voucheramt", DbType="Float")]
		public System.Nullable<double> voucheramt
		{
			get
			{
				return this._voucheramt;
			}
			set
			{
				if ((this._voucheramt != value))
				{
					this.SendPropertyChanging();
					this._voucheramt = value;
					this.SendPropertyChanged("voucheramt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_docvoucherOn", DbType="DateTime")]
		public System.Nullable<System.DateTime> docvoucherOn
		{
			get
			{
				return this._docvoucherOn;
			}
			set
			{
				if ((this._docvoucherOn != value))
				{
					this.SendPropertyChanging();
					this._docvoucherOn = value;
					this.SendPropertyChanged("docvoucherOn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_printed", DbType="Bit")]
		public System.Nullable<bool> printed
		{
			get
			{
				return this._printed;
			}
			set
			{
				if ((this._printed != value))
				{
					this.SendPropertyChanging();
					this._printed = value;
					this.SendPropertyChanged("printed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_printedon", DbType="DateTime")]
		public System.Nullable<System.DateTime> printedon
		{
			get
			{
				return this._printedon;
			}
			set
			{
				if ((this._printedon != value))
				{
					this.SendPropertyChanging();
					this._printedon = value;
					this.SendPropertyChanged("printedon");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EDIgenerated", DbType="Bit")]
		public System.Nullable<bool> EDIgenerated
		{
			get
			{
				return this._EDIgenerated;
			}
			set
			{
				if ((this._EDIgenerated != value))
				{
					this.SendPropertyChanging();
					this._EDIgenerated = value;
					this.SendPropertyChanged("EDIgenerated");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GenerateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> GenerateDate
		{
			get
			{
				return this._GenerateDate;
			}
			set
			{
				if ((this._GenerateDate != value))
				{
					this.SendPropertyChanging();
					this._GenerateDate = value;
					this.SendPropertyChanged("GenerateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EDIFileName", DbType="NVarChar(35)")]
		public string EDIFileName
		{
			get
			{
				return this._EDIFileName;
			}
			set
			{
				if ((this._EDIFileName != value))
				{
					this.SendPropertyChanging();
					this._EDIFileName = value;
					this.SendPropertyChanged("EDIFileName");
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
					this.SendPropertyChanging();
					this._BookRefNo = value;
					this.SendPropertyChanged("BookRefNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MasterBLNo", DbType="NVarChar(30)")]
		public string MasterBLNo
		{
			get
			{
				return this._MasterBLNo;
			}
			set
			{
				if ((this._MasterBLNo != value))
				{
					this.SendPropertyChanging();
					this._MasterBLNo = value;
					this.SendPropertyChanged("MasterBLNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RePrintVoucher", DbType="Int")]
		public System.Nullable<int> RePrintVoucher
		{
			get
			{
				return this._RePrintVoucher;
			}
			set
			{
				if ((this._RePrintVoucher != value))
				{
					this.SendPropertyChanging();
					this._RePrintVoucher = value;
					this.SendPropertyChanged("RePrintVoucher");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RePrintVoucherBy", DbType="NVarChar(10)")]
		public string RePrintVoucherBy
		{
			get
			{
				return this._RePrintVoucherBy;
			}
			set
			{
				if ((this._RePrintVoucherBy != value))
				{
					this.SendPropertyChanging();
					this._RePrintVoucherBy = value;
					this.SendPropertyChanged("RePrintVoucherBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rePrintVoucherOn", DbType="DateTime")]
		public System.Nullable<System.DateTime> rePrintVoucherOn
		{
			get
			{
				return this._rePrintVoucherOn;
			}
			set
			{
				if ((this._rePrintVoucherOn != value))
				{
					this.SendPropertyChanging();
					this._rePrintVoucherOn = value;
					this.SendPropertyChanged("rePrintVoucherOn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reChargeVoucher", DbType="Bit")]
		public System.Nullable<bool> reChargeVoucher
		{
			get
			{
				return this._reChargeVoucher;
			}
			set
			{
				if ((this._reChargeVoucher != value))
				{
					this.SendPropertyChanging();
					this._reChargeVoucher = value;
					this.SendPropertyChanged("reChargeVoucher");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reVoucher", DbType="Bit")]
		public System.Nullable<bool> reVoucher
		{
			get
			{
				return this._reVoucher;
			}
			set
			{
				if ((this._reVoucher != value))
				{
					this.SendPropertyChanging();
					this._reVoucher = value;
					this.SendPropertyChanged("reVoucher");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reVoucherNo", DbType="NVarChar(10)")]
		public string reVoucherNo
		{
			get
			{
				return this._reVoucherNo;
			}
			set
			{
				if ((this._reVoucherNo != value))
				{
					this.SendPropertyChanging();
					this._reVoucherNo = value;
					this.SendPropertyChanged("reVoucherNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reVoucherBy", DbType="NVarChar(10)")]
		public string reVoucherBy
		{
			get
			{
				return this._reVoucherBy;
			}
			set
			{
				if ((this._reVoucherBy != value))
				{
					this.SendPropertyChanging();
					this._reVoucherBy = value;
					this.SendPropertyChanged("reVoucherBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reVoucherOn", DbType="DateTime")]
		public System.Nullable<System.DateTime> reVoucherOn
		{
			get
			{
				return this._reVoucherOn;
			}
			set
			{
				if ((this._reVoucherOn != value))
				{
					this.SendPropertyChanging();
					this._reVoucherOn = value;
					this.SendPropertyChanged("reVoucherOn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pmno", DbType="NVarChar(15)")]
		public string pmno
		{
			get
			{
				return this._pmno;
			}
			set
			{
				if ((this._pmno != value))
				{
					this.SendPropertyChanging();
					this._pmno = value;
					this.SendPropertyChanged("pmno");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isDamage", DbType="Bit")]
		public System.Nullable<bool> isDamage
		{
			get
			{
				return this._isDamage;
			}
			set
			{
				if ((this._isDamage != value))
				{
					this.SendPropertyChanging();
					this._isDamage = value;
					this.SendPropertyChanged("isDamage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketNo", DbType="NVarChar(20)")]
		public string TicketNo
		{
			get
			{
				return this._TicketNo;
			}
			set
			{
				if ((this._TicketNo != value))
				{
					this.SendPropertyChanging();
					this._TicketNo = value;
					this.SendPropertyChanged("TicketNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Container_ETA_Time", DbType="NVarChar(30)")]
		public string Container_ETA_Time
		{
			get
			{
				return this._Container_ETA_Time;
			}
			set
			{
				if ((this._Container_ETA_Time != value))
				{
					this.SendPropertyChanging();
					this._Container_ETA_Time = value;
					this.SendPropertyChanged("Container_ETA_Time");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DamageRemark", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string DamageRemark
		{
			get
			{
				return this._DamageRemark;
			}
			set
			{
				if ((this._DamageRemark != value))
				{
					this.SendPropertyChanging();
					this._DamageRemark = value;
					this.SendPropertyChanged("DamageRemark");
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
