/*
 * Lists the outward gate passes not yet checked in, or gates one container out by road. With fewer
 * than two arguments it prints the pending list. Otherwise it finds the gate pass that matches
 * both the container number and the gate pass number, draws a cycle number and an outward number,
 * fills an outward record and an activity from the pass, and runs the gate-out writes in order
 * over one DBMethods instance. The exit code is 1 on any failure and 0 otherwise.
 */
using System;
using System.Data;
using SolvoRio.Library.DBLayer;
using SolvoRio.SyriTia.GatePass_BaseClass;

namespace SolvoRio.SyriTia.GatePass_BaseClass.Example
{
    // What a gate clerk's program does with the library: without arguments it lists the gate passes
    // pending gate-out; given a container number and a gate pass number it gates that container out.
    public static class Program
    {
        public static int Main(string[] args)
        {
            DBMethods db = new DBMethods(GatePass_TableInfo.SYRITIA_DB);
            // A lone container number also lands here, and any arguments past the second are
            // ignored.
            if (args.Length < 2)
            {
                DataSet ds = new DataSet();
                if (!GatePass_LoadTable.GatePass_PendingGateOut(db, ref ds))
                {
                    Console.WriteLine("Cannot list the gate passes pending gate-out.");
                    return 1;
                }
                // The gate passes are read from the table named Transpt_Req, because that is where
                // GatePass_PendingGateOut puts them.
                foreach (DataRow row in ds.Tables[GatePass_TableInfo.Transpt_Req].Rows)
                    Console.WriteLine("{0}  {1}  {2}  {3}  {4}", row["gatepassno"], row["containerno"], row["scn"], row["contstatus"], row["vehicleno"]);
                return 0;
            }

            string contNo = args[0], gatePassNo = args[1];
            // The pass must match both numbers; a predicate that matches no row gives null rather
            // than throwing.
            gatepass pass = GatePass_ApplClass.FindUnique<gatepass>(g => g.containerno == contNo && g.gatepassno == gatePassNo);
            if (pass == null)
            {
                Console.WriteLine("No gate pass {0} for container {1}.", gatePassNo, contNo);
                return 1;
            }

            GateOut_BaseClass gateOut = new GateOut_BaseClass();
            // The cycle comes from the container's current yard record when one exists; otherwise
            // a new open cycle is recorded for it. An empty number from either call stops the
            // chain below before any write.
            string cycleNo = gateOut.GetGateOutCycleNo(contNo, pass.scn, db);
            string outwardNo = gateOut.GetOutwardNo(db);
            // The "s" format gives sortable text (yyyy-MM-ddTHH:mm:ss), which Storage and Cycle
            // receive as the out time.
            string now = DateTime.Now.ToString("s");

            GateOut_BaseClass.Outward outward = new GateOut_BaseClass.Outward();
            // Only the fields set below come from the pass; the others keep their InitFields
            // values. Size goes in as text because both entities hold it as a string while the
            // pass holds a number.
            GateOut_BaseClass.Outward.Entity_FieldName outwardInfo = outward.InitFields();
            outwardInfo.outwardno = outwardNo;
            outwardInfo.cycleno = cycleNo;
            outwardInfo.containerno = contNo;
            outwardInfo.scn = pass.scn;
            outwardInfo.Operator = pass.Operator;
            outwardInfo.contAgent = pass.contAgent;
            outwardInfo.shipAgent = pass.shipAgent;
            outwardInfo.location = pass.location;
            outwardInfo.contStatus = pass.contstatus;
            outwardInfo.contSize = pass.size.ToString();

            GateOut_BaseClass.ContActivities activities = new GateOut_BaseClass.ContActivities();
            GateOut_BaseClass.ContActivities.Entity_FieldName activity = activities.InitFields();
            activity.cycleno = cycleNo;
            activity.containerno = contNo;
            activity.scn = pass.scn;
            activity.Operator = pass.Operator;
            activity.contAgent = pass.contAgent;
            activity.shipAgent = pass.shipAgent;
            activity.cylocation = pass.location;
            activity.contStatus = pass.contstatus;
            activity.size = pass.size.ToString();
            activity.gatepassNo = gatePassNo;

            // The && chain stops at the first false step, and nothing here undoes the steps
            // already written. A failure can therefore leave, for example, the outward saved but
            // the yard record not yet moved to history.
            bool done = cycleNo != "" && outwardNo != ""
                && outward.SaveRec(outwardInfo, db)
                && activities.SaveRec(activity, db)
                && GateOut_BaseClass.ContCurrentCY.InsertContCurrentCYHis(contNo, cycleNo, db)
                && GateOut_BaseClass.LocationCY.UpdateRec(contNo, db)
                && GateOut_BaseClass.Storage.UpdateRec(contNo, cycleNo, "ROAD", now, db)
                && GateOut_BaseClass.Cycle.UpdateRec(contNo, pass.scn, cycleNo, "ROAD", now, db)
                && GateOut_BaseClass.ImportItem.UpdateRec(contNo, pass.scn, cycleNo, outwardNo, db)
                && GateOut_BaseClass.GatePassUpdate.UpdateGatePass(contNo, cycleNo, outwardNo, gatePassNo, db)
                && GateOut_BaseClass.GatePassUpdate.UpdateContStatus(contNo, pass.contstatus, db);
            if (!done)
            {
                Console.WriteLine("The gate-out of container {0} failed.", contNo);
                return 1;
            }
            Console.WriteLine("Container {0} gated out: cycle {1}, outward {2}.", contNo, cycleNo, outwardNo);

            // The pass is read again because UpdateGatePass wrote its cycleno and inoutwardno
            // after the first read.
            pass = GatePass_ApplClass.FindUnique<gatepass>(g => g.containerno == contNo && g.gatepassno == gatePassNo);
            Console.WriteLine("Gate pass {0}: container {1}, cycle {2}, outward {3}, status {4}.", pass.gatepassno, pass.containerno, pass.cycleno, pass.inoutwardno, pass.contstatus);
            return 0;
        }
    }
}
