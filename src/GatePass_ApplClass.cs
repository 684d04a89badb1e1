/*
 * Handles a container leaving the yard by road. It finds or opens the container's cycle, issues
 * date-prefixed cycle and outward numbers from counters in the runningno table, and writes the
 * outward and activity rows. It then closes out the current-yard, location, storage, cycle,
 * import-item and gate-pass records. Most work is SQL built by concatenation, with string values
 * passed through SqlText and run on the caller's DBMethods, and each write reports success as a
 * bool. The nested table classes call SqlText directly because it is a static member of their
 * enclosing class.
 */
using System;
using System.Linq;
using System.Data.Linq;
using SolvoRio.Library.DBLayer;
using System.Data;
using System.Windows.Forms;

namespace SolvoRio.SyriTia.GatePass_BaseClass
{
    public class GatePass_ApplClass
    {
        /// <summary>
        /// Creates a fresh data context on the configured database for each call and returns the
        /// first row of table T that the predicate accepts, or null when none does. The predicate
        /// is a plain delegate rather than an expression, so the Enumerable overload of
        /// FirstOrDefault runs: rows are read from the table and tested in memory until one
        /// matches.
        /// </summary>
        public static T FindUnique<T>(Func<T, bool> find) where T : class
        {
            GatePass_LayerDataContext dbLinq = new GatePass_LayerDataContext(GatePass_TableInfo.SYRITIA_DB);
            T item = dbLinq.GetTable<T>().FirstOrDefault(find);

            return item;
        }
    }
    public class GatePass_TableInfo
    {
        #region DatabaseName
        /// <summary>
        /// Read once, when the class is first used, from the SqlDatabase application setting; it is
        /// null if that key is absent. FindUnique hands it to the data context as its connection.
        /// </summary>
        public static string SYRITIA_DB = System.Configuration.ConfigurationManager.AppSettings["SqlDatabase"];
        #endregion

        #region TableInfo
        public static string Transpt_Req = "Transpt_Req";
        public static string GatePass = "gatepass";
        public static string Cycle = "Cycle";
        public static string Inward = "Inward";
        #endregion


    }
public class GateOut_BaseClass
{
	public GateOut_BaseClass()
	{
	}

    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. it's
    /// becomes it''s. Null comes back as null, and concatenating null yields an empty string, so a
    /// null field is written as ''.
    /// </summary>
    internal static string SqlText(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// Returns the trimmed cycleno from the container's contCurrentCY row when there is one.
    /// Otherwise it takes the number from GetCycleNo and creates a cycle row for it. Returns an
    /// empty string if contCurrentCY cannot be read or GetCycleNo yields nothing, and still returns
    /// the number after showing a message if the cycle insert fails.
    /// </summary>
    public string GetGateOutCycleNo(string mContNo, string mSCN, DBMethods DBConnection)
    {
        string mCycleNo = "";

        //Get cycleno from ContCurrentCY first.
        //------------------------------------------
        DataSet ds = new DataSet();
        string mSQL = "SELECT cycleno from ContCurrentCY Where containerno='" + SqlText(mContNo) + "' ";
        DataRow dr;

        bool Success = DBConnection.GetTableRecords("contCurrentCY", mSQL, ref ds);
        if (Success == false)
        {
            MessageBox.Show("Fail to load contCurrentCY table!", "GetGateOutCycleNo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return mCycleNo;
        }
        if (ds.Tables["contCurrentCY"].Rows.Count > 0)
        {
            dr = ds.Tables["contCurrentCY"].Rows[0];
            mCycleNo = dr["cycleno"].ToString().Trim();
        }
        else
        {
            mCycleNo = GetCycleNo(mContNo, DBConnection);
            if (mCycleNo == "")
                return mCycleNo;
            // The NOT EXISTS guard stops repeat calls for the same cycle and container from adding
            // a second row. completed=0 marks the cycle open, which is what GetCycleNo searches
            // for.
            mSQL = "INSERT INTO cycle (cycleno,scn,containerno,datestart,completed) SELECT '" + SqlText(mCycleNo) + "','" + SqlText(mSCN) + "','" + SqlText(mContNo) + "',GetDate(),0" +
                   " WHERE NOT EXISTS (SELECT cycleno FROM cycle WHERE cycleno='" + SqlText(mCycleNo) + "' AND containerno='" + SqlText(mContNo) + "')";
            Success = DBConnection.DBExecuteNonQuery(mSQL);
            if (Success == false)
            {
                MessageBox.Show("Fail to insert cycle table!", "GetGateOutCycleNo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return mCycleNo;    
            }
        }
        return mCycleNo;
    
    }

    /// <summary>
    /// Returns the container's open cycle (Completed = 0) if one exists, else issues a new number
    /// from runningno.cycle. Issuing only advances the counter and writes no cycle row, so a caller
    /// that needs the row must insert it, as GetGateOutCycleNo does. An empty string comes back
    /// when a read fails or runningno has no row.
    /// </summary>
    public string GetCycleNo(string mContNo, DBMethods DBConnection)
    {
        DataSet ds = new DataSet();
        long iNo = 0;
        string mCycle = "";

        string mSQL = "SELECT cycleno from cycle Where containerno='" + SqlText(mContNo) + "' AND Completed = 0";
        bool Success = DBConnection.GetTableRecords("CycleNo", mSQL, ref ds);
        if (Success == false)
            return mCycle;

        if (ds.Tables["CycleNo"].Rows.Count > 0)
        {
            iNo = Convert.ToInt64(ds.Tables["CycleNo"].Rows[0]["cycleno"]);
            mCycle = iNo.ToString();

        }
        else
        {
            mSQL = "Select cycle from runningno";
            Success = DBConnection.GetTableRecords("RunningNo", mSQL, ref ds);
            if (Success == false)
                return mCycle;
            if (ds.Tables["RunningNo"].Rows.Count > 0)
            {
                iNo = Convert.ToInt32(ds.Tables["RunningNo"].Rows[0]["cycle"]);
                // The counter wraps: a stored 9999 becomes 0 and then 1, so for stored values from
                // 0 to 9999 the suffix runs from 1 to 9999.
                if (iNo == 9999)
                {
                    iNo = 0;
                }
                iNo++;
                // Two-digit year, month and day followed by the unpadded counter; a stored 41
                // gives the six date digits then 42. Lengths therefore range from 7 to 10
                // characters.
                mCycle = DateTime.Today.Year.ToString().Substring(2, 2) + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + iNo;
                // The counter is saved only after the number is built; if this update fails the
                // new number is still returned.
                mSQL = "Update runningno  SET cycle = '" + iNo + "'";
                Success = DBConnection.DBExecuteNonQuery(mSQL);
                if (Success == false)
                    return mCycle;
            }
        }
        return mCycle;
    }

    /// <summary>
    /// Issues the next outward number from runningno.Outward, with the same wrap at 9999 and the
    /// same date-prefix format as GetCycleNo. An empty string means the read failed or runningno
    /// has no row.
    /// </summary>
    public string GetOutwardNo(DBMethods DBConnection)
    {
        DataSet ds = new DataSet();
        int iNo = 0;
        string moutwardno = "";

        string mSQL = "Select Outward from runningno";
        bool Success = DBConnection.GetTableRecords("RunningNo", mSQL, ref ds);
        if (Success == false)
            return moutwardno;


        if (ds.Tables["RunningNo"].Rows.Count > 0)
        {
            iNo = Convert.ToInt32(ds.Tables["RunningNo"].Rows[0]["Outward"]);
            if (iNo == 9999)
            {
                iNo = 0;
            }
            iNo++;
            moutwardno = DateTime.Today.Year.ToString().Substring(2, 2) + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + iNo;
            mSQL = "Update runningno  SET Outward = '" + iNo + "'";
            Success = DBConnection.DBExecuteNonQuery(mSQL);
            if (Success == false)
                return moutwardno;
        }
        return moutwardno;
    }

public class ContActivities
{
   public  struct Entity_FieldName 
    {
       public string cycleno;
       public string scn;
       public string containerno;
       public DateTime Date;
       public string activity;
       public string contStatus;
       public string size;
       public string Operator; 
       public string shipAgent;
       public string cylocation;
       public string Remark;
       public string contAgent ;
       public string gatepassNo ;
    };
	/// <summary>
	/// Every string starts empty and Date is today at midnight, so unset fields are written as ''
	/// rather than null.
	/// </summary>
	public  Entity_FieldName InitFields()
    {
        Entity_FieldName	init_info = new Entity_FieldName();

         init_info.cycleno = "";
        init_info.scn = "";
        init_info.containerno = "";
        init_info.Date = System.DateTime.Today;
        init_info.activity = "";
        init_info.contStatus = "";
        init_info.size = "";
        init_info.Operator = "";
        init_info.shipAgent = "";
        init_info.cylocation = "";
        init_info.Remark = "";
        init_info.contAgent = "";
        init_info.gatepassNo = "";
        return (init_info);
    }

	/// <summary>
	/// The activity and Remark fields are not read. Activity is always written as '02', and the
	/// remark is built from gatepassNo, e.g. G1 gives 'Out By Road.  GatePass# G1'. Date goes out
	/// in the sortable "s" pattern, which does not depend on the current culture. Returns false if
	/// the statement fails.
	/// </summary>
	public  bool SaveRec(Entity_FieldName myInfo, DBMethods DBConnection)
	{
	    bool successFlag=false;
		
		string mSQL = "INSERT INTO contActivities(cycleno, scn, containerno, [date], activity, contStatus, [size],  operator, shipAgent, cylocation, remark,contAgent) " + 
					  " VALUES ('" + SqlText(myInfo.cycleno) + "', '" + SqlText(myInfo.scn) + "','" + SqlText(myInfo.containerno) + "', '" + myInfo.Date.ToString("s") + "', '02', '" +
					  SqlText(myInfo.contStatus) + "', '" + SqlText(myInfo.size) + "', '" + SqlText(myInfo.Operator) + "', '" + SqlText(myInfo.shipAgent) + "', '" + SqlText(myInfo.cylocation) + "',  " +
					  "'Out By Road.  GatePass# "+ SqlText(myInfo.gatepassNo) +"','"  +  SqlText(myInfo.contAgent) + "')";

		
        if (! DBConnection.DBExecuteNonQuery(mSQL))
        {
 			return successFlag;
        }

        successFlag = true ;
        return (successFlag);		
    }//func
}//ContActivities

public class Outward
{
    public struct Entity_FieldName
    {
        public string outwardno;
        public string cycleno;
        public string containerno;
        public string Operator;
        public string contAgent;
        public string shipAgent;
        public DateTime checkinOn;
        public string location;
        public string contStatus;
        public string contSize;
        public string transMode;
        public string scn;
    };
    /// <summary>
    /// Unlike ContActivities, containerno is left null, which SqlText lets through as '', and
    /// checkinOn takes the current time rather than midnight.
    /// </summary>
    public Entity_FieldName InitFields()
    {
        Entity_FieldName init_info = new Entity_FieldName();

        init_info.outwardno = "";
        init_info.cycleno = "";
        init_info.Operator = "";
        init_info.contAgent = "";
        init_info.shipAgent = "";
        init_info.checkinOn = DateTime.Now;
        init_info.location = "";
        init_info.contStatus = "";
        init_info.contSize = "";
        init_info.transMode = "";
        init_info.scn = "";
        return (init_info);
    }

    /// <summary>
    /// checkinOn goes into the dateout column. transMode is not read; the mode is always written as
    /// ROAD.
    /// </summary>
    public bool SaveRec(Entity_FieldName myInfo, DBMethods DBConnection)
    {
        bool successFlag = false;

        string mSQL = "INSERT INTO Outward (outwardno, cycleno,containerno, Operator,  contAgent, shipAgent, dateout, location, contStatus, contSize, transMode,scn) " +
                      " VALUES ('" + SqlText(myInfo.outwardno) + "', '" + SqlText(myInfo.cycleno) + "','" + SqlText(myInfo.containerno) + "',  '" + SqlText(myInfo.Operator) + "', '" +  SqlText(myInfo.contAgent) +
                      "', '" + SqlText(myInfo.shipAgent) + "' ,  '" + myInfo.checkinOn.ToString("s") + "', '" + SqlText(myInfo.location) + "', '" + SqlText(myInfo.contStatus) + "', '" + SqlText(myInfo.contSize) + "', 'ROAD','" + SqlText(myInfo.scn) + "')";

        if (!DBConnection.DBExecuteNonQuery(mSQL))
        {
            return successFlag;
        }

        successFlag = true;
        return (successFlag);
    }//func
}//outward

public class ContCurrentCY
{
	public ContCurrentCY()
	{
    }
    ////////////////////////////////////////////////////////////////////////////////
	// Movement of information to other files
	// -----------------------------------------

	public static bool InsertContCurrentCYHis(string mContNo,string mCycleNo,DBMethods DBConnection)
	{
		// Copies the container's contCurrentCY rows for this cycle into contCurrentCYHis and
		// deletes only after that copy succeeds, so a failed copy leaves the live row in place.
		// The INSERT has no column list, so the history table's columns must follow the order of
		// the SELECT list. DeleteRec removes every contCurrentCY row for the container, whatever
		// its cycle.
		bool SuccessFlag = false ;

		//Transfer to ContCurrentCY History

		string SQL = "Insert  contCurrentCYHis  SELECT  inwardno, cycleno, scn, containerno, operator, contAgent, shipAgent, status, mode,  " +
					"[size], tonnage, cylocation, phyLocationRight, phyLocationLeft, dgclass, imo, unno, temperatures, transhipment, custom, restow, sealno, datein " +
					" FROM contCurrentCY where containerno ='" + SqlText(mContNo) + "' and  cycleno='"+ SqlText(mCycleNo)+"' " ;
		
		bool success = DBConnection.DBExecuteNonQuery(SQL) ;
		if (! success)
		{
			MessageBox.Show("Fail to Insert ContCurrentCYHis table!","InsertContCurrentCYHis",MessageBoxButtons.OK,MessageBoxIcon.Error);
			return SuccessFlag;
		}
		// now delete record from ContCurrentCY
		success = DeleteRec(mContNo, DBConnection);
		if (!success)
		{
			MessageBox.Show("Fail to Delete ContCurrentCY table!","Delete contCurrentCY",MessageBoxButtons.OK,MessageBoxIcon.Error);
			return SuccessFlag;
		}
		SuccessFlag = true ;
		return SuccessFlag ;
	}//func

    public static bool DeleteRec(string mContNo, DBMethods DBConnection)
	{
		bool SuccessFlag = false ;

		string SQL = "DELETE FROM contCurrentCY where containerno='"	+ SqlText(mContNo) + "' ";
        if (!DBConnection.DBExecuteNonQuery(SQL))
        {
			return SuccessFlag;
        }
		SuccessFlag = true ;
		return (SuccessFlag);
	}
}//class

public class LocationCY
{
	public LocationCY()
	{
	}

	/// <summary>
	/// Blanks the slot holding the container instead of deleting the row, so the locationcy row
	/// stays with empty values.
	/// </summary>
	public static bool UpdateRec(string mContNo, DBMethods DBConnection)
	{
        bool SuccessFlag = false;

		string SQL = "UPDATE locationcy SET location='',containerno='',[size]='',scn='',type='' WHERE containerno ='" + SqlText(mContNo) + "' ";
        if (!DBConnection.DBExecuteNonQuery(SQL))
        {
		    return SuccessFlag;
        }
		SuccessFlag = true ;

        return SuccessFlag ;
	}

}//LocationCY

public class Storage
{
	public Storage()
	{
	}
	
	/// <summary>
	/// checkInOn is a string written into DateOut as given, so the caller decides its date format.
	/// Only the row for this cycle and container is touched.
	/// </summary>
	public static bool UpdateRec(string mContNo,string mCycleNo, string Mode,string checkInOn, DBMethods DBConnection)
	{
        bool SuccessFlag = false;

		string SQL = "UPDATE Storage SET DateOut ='" + SqlText(checkInOn) + "' ,outMode='" + SqlText(Mode) + "' WHERE cycleno='"+ SqlText(mCycleNo) +"' AND containerno ='" + SqlText(mContNo) + "' ";
        if (!(DBConnection.DBExecuteNonQuery(SQL)))
        {
            return SuccessFlag;
        }
		SuccessFlag = true ;

        return SuccessFlag ;
		


	}

}//Storage

public class Cycle
{
	public Cycle()
	{
	}
	
	/// <summary>
	/// Setting completed=1 closes the cycle, so GetCycleNo no longer finds it as open and the
	/// container's next call gets a freshly issued number. dateend takes checkInOn as a
	/// caller-formatted string.
	/// </summary>
	public static bool UpdateRec(string mContNo, string mSCN, string mCycleNo, string Mode,string checkInOn, DBMethods DBConnection)
	{
        bool SuccessFlag = false;

		string SQL = "UPDATE cycle set dateend='" + SqlText(checkInOn) + "',completed=1,scnout='" + SqlText(mSCN) +"' WHERE containerno ='" + SqlText(mContNo) + "'  and cycleno='" + SqlText(mCycleNo) +"' " ;
        if (!(DBConnection.DBExecuteNonQuery(SQL)))
        {
            return SuccessFlag;
        }
		SuccessFlag = true ;
        return SuccessFlag ;
	}

}//cycle

public class ImportItem
{
	public ImportItem()
	{
	}
	
	/// <summary>
	/// The outward number passed in is stored in the inwardno column of the import item that
	/// matches the container and SCN.
	/// </summary>
	public static bool UpdateRec(string mContNo, string mSCN, string mCycleNo, string outwardno,DBMethods DBConnection)
	{
        bool SuccessFlag = false;

		string SQL = "UPDATE importitem set cycleNo='"+SqlText(mCycleNo) +"',inwardno='"+ SqlText(outwardno) +"' WHERE containerno ='" + SqlText(mContNo) + "'  and scn='" + SqlText(mSCN) +"' " ;
        if (!(DBConnection.DBExecuteNonQuery(SQL)))
        {
            return SuccessFlag;
        }
        SuccessFlag = true ;

        return SuccessFlag ;
	}

}//ImportItem

public class GatePassUpdate
{
	public GatePassUpdate()
	{
	}
	
	public static bool UpdateGatePass(string mContNo, string CycleNo, string inoutwardno, string gatepassno,DBMethods DBConnection)
	{
		bool SuccessFlag = false ;
		//gatepass
		// will have inconsistence using gatepasskey because the record has been shifted to gatepasshis
		// using inout as key will give more than one record if more than one gatepassout is still active ( noind delete gatepass overtime
		//therefore use gatepass no as the key

		string SQL = "UPDATE GatePass SET CycleNo='" + SqlText(CycleNo) + "', inoutwardno='" + SqlText(inoutwardno) +"' "
				    +" WHERE  containerno='" + SqlText(mContNo) +"' and   gateType='OUT' and  gatepassno ='"+ SqlText(gatepassno)+"' ";
        if (!(DBConnection.DBExecuteNonQuery(SQL)))
        {
            return SuccessFlag;
        }
        SuccessFlag = true;

        return SuccessFlag ;
	}
    /// <summary>
    /// Swaps the status on the container's IN gate passes not yet checked in: MT sets them to FCL,
    /// and FCL sets them to MT. Any other status runs no statement and still returns true; false
    /// comes back only when the update fails.
    /// </summary>
    public static bool UpdateContStatus(string mContNo, string mContStatus, DBMethods DBConnection)
    {
        bool successFlag = false;
        string mSQLFlag = "";
        if (mContStatus == "MT")
        {
            mSQLFlag = "UPDATE GatePass SET contstatus='FCL'  WHERE  containerno='" + SqlText(mContNo) + "' and   gateType='IN' and  checkedin=0 ";
        }
        else
        {
            if (mContStatus == "FCL")
            {
                mSQLFlag = "UPDATE GatePass SET contstatus='MT'  WHERE  containerno='" + SqlText(mContNo) + "' and   gateType='IN' and  checkedin=0 ";
            }
        }
        if (mSQLFlag != "")
        {
            if (!(DBConnection.DBExecuteNonQuery(mSQLFlag)))
            {
                return successFlag;
            }
        }
        return successFlag = true;
    }

}//GatePassUpdate

}//GateOut_BaseClass
}//namespace
