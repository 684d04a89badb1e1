/*
 * Loads gate-advice, gate-pass, cycle and inward records into a caller's DataSet. Each method
 * builds SQL SELECT text and hands it to DBMethods.GetTableRecords, together with the
 * GatePass_TableInfo table name the rows are filed under. All methods are static and keep no
 * state: the caller owns the DBMethods and the DataSet passed by ref, and each bool returned is
 * the outcome of the fetch calls. The gate-advice queries split each transport request's two
 * container slots into separate rows. They keep only slots that have a container number but no
 * gate pass yet. Key lookups run their string arguments through SqlText before placing them inside
 * quotes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SolvoRio.Library.DBLayer;

namespace SolvoRio.SyriTia.GatePass_BaseClass
{
    public class GatePass_LoadTable {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil, which SQL Server reads back as O'Neil. A null comes back as null, and
        /// string concatenation then turns it into nothing, so a null key produces the condition
        /// column=''.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null)
            {
                return value;
            }
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Lists inbound (gateType 'IN') requests with SubmitStatus 'S' whose container slot still
        /// has no gate pass and whose ETA is today or later, ordered by ETA date. Besides the
        /// common slot columns, it picks the per-slot DG, fumigation, stuffing, reefer,
        /// temperature, restow, customs and transhipment values.
        /// </summary>
        public static bool GateAdvice_PendingCheckIn(DBMethods TableDBAccess, ref DataSet TableDBDataset){
            bool bln_RtnSts = false;
            string strSQL = "";
            // The CROSS JOIN with the two-row set X ('1','2') yields every request twice; each
            // CASE then picks the slot-1 or slot-2 column, and UnitNo records which. Example: a
            // request with Cont_No1 and GatePassNo filled, and Cont_No2 filled but GatePassNo2
            // empty, passes the WHERE only for Which='2', giving one row with UnitNo '2'. Style
            // 112 renders dates as yyyymmdd, so the string comparison orders like a date and
            // ignores the time of day; today's ETAs are kept.
            strSQL = " SELECT Y.TicketNo, Y.SCN, Y.Book_Ref_No, Y.PM_No, Y.Driver_Name, Y.NRIC, Y.gateType, Y.checkinOn, "
                            + " Y.SubmitStatus, Y.Cont_ETA_Date, Y.Forward_Agent, Y.Cont_ETA_Date,  Y.Cont_ETA_Time, Y.UpdatedDate, Y.checkedin, "
                            + " Y.Haulier, UnitNo = X.Which, CASE X.Which WHEN '1' THEN Cont_No1      WHEN '2' THEN Cont_No2      END "
                            + " AS ContainerNo,  CASE X.Which WHEN '1' THEN GatePassNo    WHEN '2' THEN GatePassNo2   "
                            + " END AS GatePassID, CASE X.Which WHEN '1' THEN Cont_No1_Size WHEN '2' THEN Cont_No2_Size "
                            + " END AS ContainerSize, CASE X.Which WHEN '1' THEN Cont_Type1    WHEN '2' THEN Cont_Type2    "
                            + " END AS ContainerType, CASE X.Which WHEN '1' THEN Cont_Status1  WHEN '2' THEN Cont_Status2  "
                            + " END AS ContainerStatus, CASE X.Which WHEN '1' THEN Cont_Tonnage1  WHEN '2' THEN Cont_Tonnage2  "
                            + " END AS Cont_Tonnage, CASE X.Which "
                            + " WHEN '1' THEN Cont_Seal1    WHEN '2' THEN Cont_Seal2    END AS ContainerSeal ,  "

                            + " CASE X.Which WHEN '1' THEN is_DG1    WHEN '2' THEN is_DG2    END AS is_DG,  "
                            + " CASE X.Which WHEN '1' THEN DG_Remark1    WHEN '2' THEN DG_Remark2    END AS DG_Remark,  "
                            + " CASE X.Which WHEN '1' THEN is_fumigation1    WHEN '2' THEN is_fumigation2    END AS is_fumigation,  "
                            + " CASE X.Which WHEN '1' THEN is_stuffing1    WHEN '2' THEN is_stuffing2    END AS is_stuffing,  "
                            + " CASE X.Which WHEN '1' THEN is_refer1    WHEN '2' THEN is_refer2 END AS is_refer,  "
                            + " CASE X.Which WHEN '1' THEN temperature1    WHEN '2' THEN temperature2 END AS temperature,  "
                            + " CASE X.Which WHEN '1' THEN is_restow1    WHEN '2' THEN is_restow2 END AS is_restow,  "
                            + " CASE X.Which WHEN '1' THEN is_customs1    WHEN '2' THEN is_customs2 END AS is_customs,  "
                            + " CASE X.Which WHEN '1' THEN is_transhipment1    WHEN '2' THEN is_transhipment2 END AS is_transhipment  "
                            + " FROM " + GatePass_TableInfo.Transpt_Req + " AS Y CROSS JOIN  "
                            + " (SELECT '1' AS Expr1 UNION ALL SELECT '2' AS Expr1) AS X (Which)  WHERE "
                            + " (CASE X.Which WHEN '1' THEN Cont_No1    WHEN '2' THEN Cont_No2 END IS NOT NULL AND  "
                            + " CASE X.Which WHEN '1'  THEN Cont_No1    WHEN '2' THEN Cont_No2 END <> '') AND (CASE X.Which "
                            + " WHEN '1' THEN GatePassNo  WHEN '2' THEN GatePassNo2 END IS NULL OR  CASE X.Which WHEN '1'  "
                            + " THEN GatePassNo  WHEN '2' THEN GatePassNo2 END = '') AND (Y.gateType = 'IN') AND "
                            + " (Y.SubmitStatus = 'S') AND  "
                            + " Convert (varchar, Y.Cont_ETA_Date,112) >= Convert(varchar, GetDate(),112)  "
                            + " ORDER BY Y.Cont_ETA_Date ";
                    // The same name is given as the table name here and in the other gate-advice
                    // queries, so the rows land under Transpt_Req in the DataSet.
                    bln_RtnSts = TableDBAccess.GetTableRecords(GatePass_TableInfo.Transpt_Req, strSQL, ref TableDBDataset);		 
                    

            // Returns false when the fetch fails and true otherwise, so the result is simply the
            // fetch outcome.
            if (bln_RtnSts == false) {
                return bln_RtnSts;	
            }	
            return bln_RtnSts = true;
        }		
     

        /// <summary>
        /// Same slot flattening and filters as the check-in query, but for gateType 'OUT'. It
        /// returns only the basic container columns and orders rows by TicketNo instead of ETA.
        /// </summary>
        public static bool GateAdvice_PendingGateOut(DBMethods TableDBAccess, ref DataSet TableDBDataset){
            bool bln_RtnSts = false;
            string strSQL = "";

            strSQL = " SELECT Y.TicketNo, Y.SCN, Y.Book_Ref_No, Y.PM_No, Y.Driver_Name, Y.NRIC, Y.gateType, Y.checkinOn, " 
                    + " Y.SubmitStatus, Y.Cont_ETA_Date, Y.Cont_ETA_Date,  Y.Cont_ETA_Time, Y.UpdatedDate, Y.checkedin, " 
                    + " Y.Haulier, Y.Forward_Agent, UnitNo = X.Which, CASE X.Which WHEN '1' THEN Cont_No1      WHEN '2' THEN Cont_No2      END " 
                    + " AS ContainerNo,  CASE X.Which WHEN '1' THEN GatePassNo    WHEN '2' THEN GatePassNo2   " 
                    + " END AS GatePassID, CASE X.Which WHEN '1' THEN Cont_No1_Size WHEN '2' THEN Cont_No2_Size " 
                    + " END AS ContainerSize, CASE X.Which WHEN '1' THEN Cont_Type1    WHEN '2' THEN Cont_Type2    " 
                    + " END AS ContainerType, CASE X.Which WHEN '1' THEN Cont_Status1  WHEN '2' THEN Cont_Status2  " 
                    + " END AS ContainerStatus, CASE X.Which WHEN '1' THEN Cont_Seal1    WHEN '2' THEN Cont_Seal2    " 
                    + " END AS ContainerSeal FROM " + GatePass_TableInfo.Transpt_Req + " AS Y CROSS JOIN " 
                    + " (SELECT '1' AS Expr1 UNION ALL SELECT '2' AS Expr1) AS X(Which)  WHERE (CASE X.Which WHEN '1' THEN Cont_No1 " 
                    + " WHEN '2' THEN Cont_No2 END IS NOT NULL AND  CASE X.Which WHEN '1'  THEN Cont_No1    WHEN '2' THEN Cont_No2 END <> '') " 
                    + " AND (CASE X.Which WHEN '1' THEN GatePassNo  WHEN '2' THEN GatePassNo2 END IS NULL OR  CASE X.Which WHEN '1'  " 
                    + " THEN GatePassNo  WHEN '2' THEN GatePassNo2 END = '') AND (Y.gateType = 'OUT') AND (Y.SubmitStatus = 'S') AND " 
                    + " Convert (varchar, Y.Cont_ETA_Date,112) >= Convert(varchar, GetDate(),112)  ORDER BY Y.TicketNo";

            bln_RtnSts = TableDBAccess.GetTableRecords(GatePass_TableInfo.Transpt_Req, strSQL, ref TableDBDataset);		
            if (bln_RtnSts == false) {
                return bln_RtnSts;	
            }	
            return bln_RtnSts = true;
        }

        /// <summary>
        /// Lists every submitted ('S') slot still lacking a gate pass, for both gate types and with
        /// no ETA date limit. Y.gateType appears a second time at the end of the select list.
        /// </summary>
        public static bool GateAdvice_All(DBMethods TableDBAccess, ref DataSet TableDBDataset){
            bool bln_RtnSts = false;
            string strSQL = "";

            strSQL = " SELECT Y.TicketNo, Y.SCN, Y.Book_Ref_No, Y.PM_No, Y.Driver_Name, Y.NRIC, Y.gateType, Y.checkinOn, " 
                    + " Y.SubmitStatus, Y.Cont_ETA_Date, Y.Cont_ETA_Date,  Y.Cont_ETA_Time, Y.UpdatedDate, Y.checkedin, " 
                    + " Y.Haulier, Y.Forward_Agent, UnitNo = X.Which, CASE X.Which WHEN '1' THEN Cont_No1      WHEN '2' THEN Cont_No2      END " 
                    + " AS ContainerNo,  CASE X.Which WHEN '1' THEN GatePassNo    WHEN '2' THEN GatePassNo2   " 
                    + " END AS GatePassID, CASE X.Which WHEN '1' THEN Cont_No1_Size WHEN '2' THEN Cont_No2_Size " 
                    + " END AS ContainerSize, CASE X.Which WHEN '1' THEN Cont_Type1    WHEN '2' THEN Cont_Type2    " 
                    + " END AS ContainerType, CASE X.Which WHEN '1' THEN Cont_Status1  WHEN '2' THEN Cont_Status2  " 
                    + " END AS ContainerStatus, CASE X.Which WHEN '1' THEN Cont_Seal1    WHEN '2' THEN Cont_Seal2    " 
                    + " END AS ContainerSeal ,Y.gateType "
                    + " FROM " + GatePass_TableInfo.Transpt_Req + " AS Y CROSS JOIN " 
                    + " (SELECT '1' AS Expr1 UNION ALL SELECT '2' AS Expr1) AS X(Which)  WHERE (CASE X.Which WHEN '1' THEN Cont_No1 " 
                    + " WHEN '2' THEN Cont_No2 END IS NOT NULL AND  CASE X.Which WHEN '1'  THEN Cont_No1    WHEN '2' THEN Cont_No2 END <> '') " 
                    + " AND (CASE X.Which WHEN '1' THEN GatePassNo  WHEN '2' THEN GatePassNo2 END IS NULL OR  CASE X.Which WHEN '1'  " 
                    + " THEN GatePassNo  WHEN '2' THEN GatePassNo2 END = '') AND (Y.SubmitStatus = 'S')  ORDER BY Y.TicketNo";

            bln_RtnSts = TableDBAccess.GetTableRecords(GatePass_TableInfo.Transpt_Req, strSQL, ref TableDBDataset);		
            
            if (bln_RtnSts == false) {
                return bln_RtnSts;	
            }	
            return bln_RtnSts = true;
        }
        /// <summary>
        /// Starts from gatepass rows with checkedin '0' and GateType 'OUT'. It left-joins the
        /// pending outbound slots on SCN, bill number (MasterBLNo to Book_Ref_No) and container
        /// number. A gate pass with no matching request is still returned, with every T column
        /// NULL.
        /// </summary>
        public static bool GatePass_PendingGateOut(DBMethods TableDBAccess, ref DataSet TableDBDataset)
        {
            bool bln_RtnSts = false;
            string strSQL = "";          

            // The table names gatepass and Transpt_Req are written out here instead of taken from
            // GatePass_TableInfo, so changing those constants does not change this query.
            strSQL = " SELECT gp.* , T.* from gatepass gp Left outer join  "
                    + " ( SELECT Y.TicketNo, Y.SCN, Y.Book_Ref_No, Y.PM_No, Y.Driver_Name, Y.NRIC, Y.gateType, Y.checkinOn,  "
                    + " Y.SubmitStatus, Y.Cont_ETA_Date,  Y.Cont_ETA_Time, Y.UpdatedDate, Y.checkedin,  "
                    + " Y.Haulier, Y.Forward_Agent, UnitNo = X.Which, CASE X.Which WHEN '1' THEN Cont_No1      WHEN '2' THEN Cont_No2 " 
                    + "   END AS ContainerNo,  CASE X.Which WHEN '1' THEN GatePassNo    WHEN '2' THEN GatePassNo2  " 
                    + " END AS GatePassID,  CASE X.Which WHEN '1' THEN Cont_No1_Size WHEN '2' THEN Cont_No2_Size END AS ContainerSize, " 
                    + " CASE X.Which WHEN '1'  THEN Cont_Type1    WHEN '2' THEN Cont_Type2    END AS ContainerType, " 
                    + " CASE X.Which WHEN '1' THEN Cont_Status1   WHEN '2' THEN Cont_Status2  END AS ContainerStatus, " 
                    + " CASE X.Which WHEN '1' THEN Cont_Seal1    WHEN '2' THEN  Cont_Seal2    END AS ContainerSeal "
                    + " FROM Transpt_Req AS Y CROSS JOIN (SELECT '1' AS Expr1 UNION ALL SELECT '2'  "
                    + " AS Expr1) AS X(Which)  WHERE (CASE X.Which WHEN '1' THEN Cont_No1    WHEN '2' THEN Cont_No2 END IS NOT NULL AND   "
                    + " CASE X.Which WHEN '1'  THEN Cont_No1    WHEN '2' THEN Cont_No2 END <> '') AND (CASE X.Which WHEN '1' THEN GatePassNo  " 
                    + " WHEN '2' THEN GatePassNo2 END IS NULL OR  CASE X.Which WHEN '1'  THEN GatePassNo  " 
                    + " WHEN '2' THEN GatePassNo2 END = '')  AND (Y.gateType = 'OUT') AND (Y.SubmitStatus = 'S') " 
                    + " AND   Convert (varchar, Y.Cont_ETA_Date,112) >= Convert(varchar, GetDate(),112))T  "
                    + " ON  gp.scn = T.scn and gp.MasterBLNo = T.Book_Ref_No and gp.containerno = T.containerno " 
                    + " where gp.checkedin ='0' and gp.GateType ='OUT' ";

            bln_RtnSts = TableDBAccess.GetTableRecords(GatePass_TableInfo.Transpt_Req, strSQL, ref TableDBDataset);

            if (bln_RtnSts == false)
            {
                return bln_RtnSts;
            }
            return bln_RtnSts = true;
        }
        /// <summary>
        /// mFilter is appended verbatim after the table name, so the caller passes the whole
        /// clause, such as "WHERE ..." or "ORDER BY ...". An empty or null filter returns every
        /// gatepass row. Unlike the key lookups, the filter does not pass through SqlText.
        /// </summary>
        public static bool ResetContainerList(DBMethods TableDBAccess, string mFilter, ref DataSet TableDBDataset)
        {
            bool bln_RtnSts = false;
            string strSQL = "";          

            strSQL = " SELECT * FROM " + GatePass_TableInfo.GatePass + " " + mFilter;

            bln_RtnSts = TableDBAccess.GetTableRecords(GatePass_TableInfo.GatePass, strSQL, ref TableDBDataset);

            if (bln_RtnSts == false)
            {
                return bln_RtnSts;
            }
            return bln_RtnSts = true;
        }
        /// <summary>
        /// Finds the transport request holding a container under a given gate pass. It tries slot 1
        /// (Cont_No1/gatepassno) first and then slot 2 (Cont_No2/gatepassno2). The constant UnitNo
        /// column tells the caller which slot matched.
        /// </summary>
        public static bool Transport_ReqCont_Record(DBMethods TableDBAccess, string ContainerNo, string GatePassNo, ref DataSet TableDBDataset)
        {
            bool bln_RtnSts = false;
            string strSQL = "";

            strSQL = " SELECT *, '1' as UnitNo FROM " + GatePass_TableInfo.Transpt_Req + " WHERE Cont_No1='" + SqlText(ContainerNo) + "' AND gatepassno='" + SqlText(GatePassNo) + "' ";
            bln_RtnSts = TableDBAccess.GetTableRecords(GatePass_TableInfo.Transpt_Req, strSQL, ref TableDBDataset);

            if (bln_RtnSts == false)
            {
                return bln_RtnSts;
            }
            else
            {
                // Slot 2 is queried only when slot 1 gave no rows. This test reads the table by
                // the name passed to GetTableRecords, so it relies on the rows being filed under
                // Transpt_Req. If neither slot matches and both fetches succeed, the method
                // returns true with an empty table.
                if (TableDBDataset.Tables[GatePass_TableInfo.Transpt_Req].Rows.Count == 0)
                {
                    strSQL = " SELECT *, '2' as UnitNo FROM " + GatePass_TableInfo.Transpt_Req + " WHERE Cont_No2='" + SqlText(ContainerNo) + "' AND gatepassno2='" + SqlText(GatePassNo) + "' ";
                    bln_RtnSts = TableDBAccess.GetTableRecords(GatePass_TableInfo.Transpt_Req, strSQL, ref TableDBDataset);
                    if (bln_RtnSts == false)
                    {
                        return bln_RtnSts;
                    }
                }
                return bln_RtnSts = true;
            }
        }
        /// <summary>
        /// Loads the Cycle rows whose cycleno equals the given value; an unknown number gives true
        /// with no rows.
        /// </summary>
        public static bool CycleNo(DBMethods TableDBAccess, string cycleno, ref DataSet TableDBDataset)
        {
            bool bln_RtnSts = false;
            string strSQL = "";

            strSQL = " SELECT * FROM " + GatePass_TableInfo.Cycle + " WHERE cycleno='" + SqlText(cycleno) + "' ";
            bln_RtnSts = TableDBAccess.GetTableRecords(GatePass_TableInfo.Cycle, strSQL, ref TableDBDataset);

            if (bln_RtnSts == false)
            {
                return bln_RtnSts;
            }
            return bln_RtnSts = true;
        }
        /// <summary>
        /// Loads the Inward rows with the given inwardno, quoted through SqlText.
        /// </summary>
        public static bool Inward(DBMethods TableDBAccess, string inwardno, ref DataSet TableDBDataset)
        {
            bool bln_RtnSts = false;
            string strSQL = "";

            strSQL = " SELECT * FROM " + GatePass_TableInfo.Inward + " WHERE inwardno='" + SqlText(inwardno) + "' ";
            bln_RtnSts = TableDBAccess.GetTableRecords(GatePass_TableInfo.Inward, strSQL, ref TableDBDataset);

            if (bln_RtnSts == false)
            {
                return bln_RtnSts;
            }
            return bln_RtnSts = true;
        }
        /// <summary>
        /// Despite the parameter name, the value is matched against the gatepass column
        /// inoutwardno.
        /// </summary>
        public static bool GatePass(DBMethods TableDBAccess, string inwardno, ref DataSet TableDBDataset)
        {
            bool bln_RtnSts = false;
            string strSQL = "";

            strSQL = " SELECT * FROM " + GatePass_TableInfo.GatePass + " WHERE inoutwardno='" + SqlText(inwardno) + "' ";
            bln_RtnSts = TableDBAccess.GetTableRecords(GatePass_TableInfo.GatePass, strSQL, ref TableDBDataset);

            if (bln_RtnSts == false)
            {
                return bln_RtnSts;
            }
            return bln_RtnSts = true;
        }       
    }       
}
