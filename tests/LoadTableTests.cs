/*
 * Checks the GatePass_LoadTable queries that list gate advices and gate passes into a DataSet.
 * Advices are seeded with one or two units, each a container number and an optional gate pass
 * number. The listings flatten them into rows with ContainerNo and UnitNo, so one advice can give
 * two rows. Dates of today, a year back and NextJanuary show which dates each listing keeps. A
 * submit status of "D" shows which listings drop an advice.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace SolvoRio.SyriTia.GatePass_BaseClass.Tests
{
    public class LoadTableTests : TestDatabase
    {
        private static readonly DateTime YearAgo = DateTime.Today.AddYears(-1);

        /// <summary>
        /// Joins ContainerNo and UnitNo, e.g. "CONT0000003/2" for an advice's second unit, so one
        /// string checks both.
        /// </summary>
        private static string[] Units(DataSet ds, string table)
        {
            return ds.Tables[table].Rows.Cast<DataRow>().Select(r => r["ContainerNo"] + "/" + r["UnitNo"]).ToArray();
        }

        [Fact]
        public void GateAdvice_PendingCheckIn_ListsUnitsDueWithoutGatePass()
        {
            // T1's first unit, with a null gate pass, is listed, but its second, with GP2, is not.
            // T2's empty first unit is skipped, and its second unit, whose gate pass is "", counts
            // as having none.
            SeedAdvice("T1", "IN", DateTime.Today, "CONT0000001", null, "CONT0000002", "GP2");
            SeedAdvice("T2", "IN", DateTime.Today.AddHours(12), "", "", "CONT0000003", "");
            SeedAdvice("T3", "IN", YearAgo, "CONT0000004", null);
            SeedAdvice("T4", "OUT", DateTime.Today, "CONT0000005", null);
            SeedAdvice("T5", "IN", DateTime.Today, "CONT0000006", null, submitStatus: "D");
            SeedAdvice("T6", "IN", NextJanuary, "CONT0000007", null);
            DataSet ds = new DataSet();

            Assert.True(GatePass_LoadTable.GateAdvice_PendingCheckIn(Db, ref ds));

            // The expected array also fixes the order: T1 unit 1, T2 unit 2, then the NextJanuary
            // advice. The year-old advice, the OUT advice and the "D" advice are all absent.
            Assert.Equal(new[] { "CONT0000001/1", "CONT0000003/2", "CONT0000007/1" }, Units(ds, "Transpt_Req"));
            Assert.Equal("T2", ds.Tables["Transpt_Req"].Rows[1]["TicketNo"]);
        }

        [Fact]
        public void GateAdvice_PendingGateOut_ListsOutwardUnitsDue()
        {
            // Both of T2's units are listed, so "" and null gate passes alike count as none. The
            // year-old advice and the IN advice are not listed, while the NextJanuary one is.
            SeedAdvice("T2", "OUT", DateTime.Today, "CONT0000001", "", "CONT0000002", null);
            SeedAdvice("T1", "OUT", YearAgo, "CONT0000003", null);
            SeedAdvice("T3", "IN", DateTime.Today, "CONT0000004", null);
            SeedAdvice("T4", "OUT", NextJanuary, "CONT0000005", null);
            DataSet ds = new DataSet();

            Assert.True(GatePass_LoadTable.GateAdvice_PendingGateOut(Db, ref ds));

            // The units are sorted before comparing, so this listing's own order is not tested.
            Assert.Equal(new[] { "CONT0000001/1", "CONT0000002/2", "CONT0000005/1" }, Units(ds, "Transpt_Req").OrderBy(u => u));
        }

        [Fact]
        public void GateAdvice_All_ListsEverySubmittedUnitWithoutGatePass()
        {
            // GateAdvice_All keeps the year-old advice and both directions, but still drops units
            // that have a gate pass and advices in status "D".
            SeedAdvice("T1", "IN", YearAgo, "CONT0000001", null, "CONT0000002", "GP2");
            SeedAdvice("T2", "OUT", DateTime.Today, "CONT0000003", null);
            SeedAdvice("T3", "OUT", DateTime.Today, "CONT0000004", null, submitStatus: "D");
            DataSet ds = new DataSet();

            Assert.True(GatePass_LoadTable.GateAdvice_All(Db, ref ds));

            Assert.Equal(new[] { "CONT0000001/1", "CONT0000003/1" }, Units(ds, "Transpt_Req"));
        }

        [Fact]
        public void GatePass_PendingGateOut_ListsOutwardPassesNotCheckedIn()
        {
            // Only GP1 and GP5 have advices. GP2 has none and must still appear with a null
            // TicketNo1, so the advice is joined as optional. GP3 is checked in and GP4 is a
            // gate-in pass, so both stay out.
            SeedAdvice("T1", "OUT", DateTime.Today, "CONT0000001", null);
            SeedAdvice("T5", "OUT", NextJanuary, "CONT0000005", null);
            SeedGatePass("GP1", "CONT0000001", "OUT");
            SeedGatePass("GP2", "CONT0000002", "OUT");
            SeedGatePass("GP3", "CONT0000003", "OUT", checkedIn: true);
            SeedGatePass("GP4", "CONT0000004", "IN");
            SeedGatePass("GP5", "CONT0000005", "OUT");
            DataSet ds = new DataSet();

            Assert.True(GatePass_LoadTable.GatePass_PendingGateOut(Db, ref ds));

            // Rows are sorted by gatepassno with DataTable.Select, because the query's own order
            // is not tested.
            DataRow[] rows = ds.Tables["Transpt_Req"].Select("", "gatepassno");
            Assert.Equal(new object[] { "GP1", "GP2", "GP5" }, rows.Select(r => r["gatepassno"]));
            Assert.Equal("T1", rows[0]["TicketNo1"]);
            Assert.Equal(DBNull.Value, rows[1]["TicketNo1"]);
            Assert.Equal("T5", rows[2]["TicketNo1"]);
        }

        [Fact]
        public void ResetContainerList_ListsGatePassesByFilter()
        {
            SeedGatePass("GP1", "CONT0000001", "OUT");
            SeedGatePass("GP2", "CONT0000002", "IN");
            DataSet ds = new DataSet();

            // The filter is passed whole, WHERE keyword included, and the rows land under the
            // table name "gatepass".
            Assert.True(GatePass_LoadTable.ResetContainerList(Db, "WHERE gateType = 'IN'", ref ds));

            Assert.Equal("GP2", ds.Tables["gatepass"].Rows.Cast<DataRow>().Single()["gatepassno"]);
        }

        [Fact]
        public void Transport_ReqCont_Record_FindsUnit1ElseUnit2()
        {
            // Each lookup by container and gate pass must give the single row of its unit, with
            // UnitNo as the string "1" or "2".
            SeedAdvice("T1", "OUT", DateTime.Today, "CONT0000001", "GP1", "CONT0000002", "GP2");
            DataSet unit1 = new DataSet();
            DataSet unit2 = new DataSet();

            Assert.True(GatePass_LoadTable.Transport_ReqCont_Record(Db, "CONT0000001", "GP1", ref unit1));
            Assert.True(GatePass_LoadTable.Transport_ReqCont_Record(Db, "CONT0000002", "GP2", ref unit2));

            Assert.Equal("1", unit1.Tables["Transpt_Req"].Rows.Cast<DataRow>().Single()["UnitNo"]);
            Assert.Equal("2", unit2.Tables["Transpt_Req"].Rows.Cast<DataRow>().Single()["UnitNo"]);
            Assert.Equal("T1", unit2.Tables["Transpt_Req"].Rows[0]["TicketNo"]);
        }

        [Fact]
        public void CycleNo_LoadsTheCycle()
        {
            Exec("INSERT INTO cycle (cycleno, scn, containerno, completed) VALUES ('2601051', 'SCN1', 'CONT0000001', 0), ('2601052', 'SCN1', 'CONT0000002', 0)");
            DataSet ds = new DataSet();

            // Only the cycle with the given number comes back, under the table name "Cycle".
            Assert.True(GatePass_LoadTable.CycleNo(Db, "2601051", ref ds));

            Assert.Equal("CONT0000001", ds.Tables["Cycle"].Rows.Cast<DataRow>().Single()["containerno"]);
        }

        [Fact]
        public void InwardAndGatePass_LoadTheirRecordsByInwardNo()
        {
            Exec("INSERT INTO Inward (inwardno) VALUES ('2601041'), ('2601042')");
            SeedGatePass("GP1", "CONT0000001", "IN");
            SeedGatePass("GP2", "CONT0000002", "IN");
            // GP2 now holds 2601042 in inoutwardno, which GatePass matches on, not gatepassno;
            // Inward matches on inwardno.
            Exec("UPDATE gatepass SET inoutwardno = '2601042' WHERE gatepassno = 'GP2'");
            DataSet inward = new DataSet();
            DataSet gatePass = new DataSet();

            Assert.True(GatePass_LoadTable.Inward(Db, "2601041", ref inward));
            Assert.True(GatePass_LoadTable.GatePass(Db, "2601042", ref gatePass));

            Assert.Equal("2601041", inward.Tables["Inward"].Rows.Cast<DataRow>().Single()["inwardno"]);
            Assert.Equal("GP2", gatePass.Tables["gatepass"].Rows.Cast<DataRow>().Single()["gatepassno"]);
        }
    }
}
