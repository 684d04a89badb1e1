/*
 * Exercises each gate-out step of GateOut_BaseClass against the test database: cycle and outward
 * numbering, the inserts into contActivities and Outward, the move of the yard record into
 * history, and the updates that free the slot, close storage, complete the cycle, link the import
 * item and stamp or flip gate passes. Numbers are checked as Today followed by the running number.
 * The tests that set runningno show it advancing by one and starting again at 1 after 9999.
 * Several update tests seed a second row that must stay untouched, which pins down what each
 * update matches on.
 */
using System;
using System.Data;
using Xunit;

namespace SolvoRio.SyriTia.GatePass_BaseClass.Tests
{
    public class GateOutTests : TestDatabase
    {
        private readonly GateOut_BaseClass gateOut = new GateOut_BaseClass();

        [Fact]
        public void GetGateOutCycleNo_WithoutYardRecord_RecordsANewCycle()
        {
            // runningno.cycle starts at 0 (as another test shows), so the first number is Today +
            // "1". A cycle row is inserted as not completed, with today's start date.
            Assert.Equal(Today + "1", gateOut.GetGateOutCycleNo("CONT0000001", "SCN1", Db));

            DataRow cycle = Rows("SELECT * FROM cycle").Rows[0];
            Assert.Equal(Today + "1", cycle["cycleno"]);
            Assert.Equal("SCN1", cycle["scn"]);
            Assert.Equal("CONT0000001", cycle["containerno"]);
            Assert.Equal(DateTime.Today, ((DateTime)cycle["datestart"]).Date);
            Assert.Equal(false, cycle["completed"]);

            // the cycle is open now: a second call takes it and records no other
            Assert.Equal(Today + "1", gateOut.GetGateOutCycleNo("CONT0000001", "SCN1", Db));
            Assert.Single(Rows("SELECT * FROM cycle").Rows);
        }

        [Fact]
        public void GetGateOutCycleNo_WithYardRecord_TakesItsCycle()
        {
            Exec("INSERT INTO contCurrentCY (inwardno, cycleno, scn, containerno) VALUES ('IN1', ' 2601051 ', 'SCN1', 'CONT0000001')");

            // The stored cycleno has spaces around it and must come back trimmed. Taking it must
            // record no cycle row and leave runningno.cycle at 0.
            Assert.Equal("2601051", gateOut.GetGateOutCycleNo("CONT0000001", "SCN1", Db));
            Assert.Empty(Rows("SELECT * FROM cycle").Rows);
            Assert.Equal(0, Rows("SELECT cycle FROM runningno").Rows[0]["cycle"]);
        }

        [Fact]
        public void GetCycleNo_WithoutOpenCycle_TakesTheNextRunningNumber()
        {
            // A completed cycle is not open, so GetCycleNo draws a new number: counter 41 gives
            // Today + "42" and stores 42.
            Exec("INSERT INTO cycle (cycleno, containerno, completed) VALUES ('2601051', 'CONT0000001', 1)");
            Exec("UPDATE runningno SET cycle = 41");

            Assert.Equal(Today + "42", gateOut.GetCycleNo("CONT0000001", Db));
            Assert.Equal(42, Rows("SELECT cycle FROM runningno").Rows[0]["cycle"]);
        }

        [Fact]
        public void GetCycleNo_WithOpenCycle_TakesItsNumber()
        {
            // a number of ten digits, as the running number gives from 1000 on
            Exec("UPDATE runningno SET cycle = 999");
            // With the counter at 999, the new open cycle is Today + "1000". GetCycleNo then
            // returns that open cycle instead of drawing 1001, so the counter stays at 1000.
            string cycleNo = gateOut.GetGateOutCycleNo("CONT0000001", "SCN1", Db);
            Assert.Equal(Today + "1000", cycleNo);

            Assert.Equal(cycleNo, gateOut.GetCycleNo("CONT0000001", Db));
            Assert.Equal(1000, Rows("SELECT cycle FROM runningno").Rows[0]["cycle"]);
        }

        [Fact]
        public void RunningNumbers_After9999_StartAgain()
        {
            // At 9999 both counters wrap: the next number is 1, not 10000, for cycle and outward
            // alike.
            Exec("UPDATE runningno SET cycle = 9999, Outward = 9999");

            Assert.Equal(Today + "1", gateOut.GetCycleNo("CONT0000001", Db));
            Assert.Equal(Today + "1", gateOut.GetOutwardNo(Db));
        }

        [Fact]
        public void GetOutwardNo_TakesTheNextRunningNumber()
        {
            // Counter 7 gives Today + "8", and 8 is stored back.
            Exec("UPDATE runningno SET Outward = 7");

            Assert.Equal(Today + "8", gateOut.GetOutwardNo(Db));
            Assert.Equal(8, Rows("SELECT Outward FROM runningno").Rows[0]["Outward"]);
        }

        [Fact]
        public void RefusedStatements_GiveNoNumberAndNoRecord()
        {
            // Dropping the tables makes every statement fail. The number methods must then answer
            // "" and SaveRec must answer false, neither of them throwing.
            Exec("DROP TABLE runningno");
            Exec("DROP TABLE contActivities");
            Exec("DROP TABLE Outward");

            Assert.Equal("", gateOut.GetOutwardNo(Db));
            Assert.Equal("", gateOut.GetCycleNo("CONT0000001", Db));
            GateOut_BaseClass.ContActivities activities = new GateOut_BaseClass.ContActivities();
            Assert.False(activities.SaveRec(activities.InitFields(), Db));
            GateOut_BaseClass.Outward outward = new GateOut_BaseClass.Outward();
            Assert.False(outward.SaveRec(outward.InitFields(), Db));
        }

        [Fact]
        public void ContActivities_SaveRec_RecordsTheGateOut()
        {
            GateOut_BaseClass.ContActivities activities = new GateOut_BaseClass.ContActivities();
            GateOut_BaseClass.ContActivities.Entity_FieldName info = activities.InitFields();
            info.cycleno = "2601051";
            info.containerno = "CONT0000001";
            info.size = "20";
            info.cylocation = "A0102";
            info.gatepassNo = "GP1";
            // The apostrophe must be stored intact, which a SaveRec that pasted the value into SQL
            // text unquoted could not do.
            info.contAgent = "O'NEIL";
            info.Date = new DateTime(2026, 1, 9);

            Assert.True(DayFirst(() => activities.SaveRec(info, Db)));

            // Activity, remark and a numeric size are not set on info, so SaveRec derives them:
            // activity "02", size 20 from "20", and a remark built from the gate pass number with
            // two spaces after the full stop.
            DataRow row = Rows("SELECT * FROM contActivities").Rows[0];
            Assert.Equal("2601051", row["cycleno"]);
            Assert.Equal(new DateTime(2026, 1, 9), row["date"]);
            Assert.Equal("02", row["activity"]);
            Assert.Equal(20, row["size"]);
            Assert.Equal("A0102", row["cylocation"]);
            Assert.Equal("Out By Road.  GatePass# GP1", row["remark"]);
            Assert.Equal("O'NEIL", row["contAgent"]);
        }

        [Fact]
        public void Outward_SaveRec_RecordsTheOutwardByRoad()
        {
            GateOut_BaseClass.Outward outward = new GateOut_BaseClass.Outward();
            GateOut_BaseClass.Outward.Entity_FieldName info = outward.InitFields();
            info.outwardno = "2601058";
            info.cycleno = "2601051";
            info.containerno = "CONT0000001";
            info.contSize = "40";
            // checkinOn is what becomes dateout; transMode "ROAD" and the numeric contSize come
            // from SaveRec, not from info.
            info.checkinOn = new DateTime(2026, 1, 9, 14, 5, 0);

            Assert.True(DayFirst(() => outward.SaveRec(info, Db)));

            DataRow row = Rows("SELECT * FROM Outward").Rows[0];
            Assert.Equal("2601058", row["outwardno"]);
            Assert.Equal("CONT0000001", row["containerno"]);
            Assert.Equal(new DateTime(2026, 1, 9, 14, 5, 0), row["dateout"]);
            Assert.Equal(40, row["contSize"]);
            Assert.Equal("ROAD", row["transMode"]);
        }

        [Fact]
        public void InsertContCurrentCYHis_MovesTheYardRecordToHistory()
        {
            // The first row carries the fields that must reach contCurrentCYHis; the second, for
            // another container, must still be in contCurrentCY afterwards.
            Exec("INSERT INTO contCurrentCY (inwardno, cycleno, scn, containerno, [size], cylocation, datein) VALUES ('IN1', '2601051', 'SCN1', 'CONT0000001', 20, 'A0102', ?)", new DateTime(2026, 1, 5, 8, 30, 0));
            Exec("INSERT INTO contCurrentCY (inwardno, cycleno, scn, containerno) VALUES ('IN2', '2601052', 'SCN1', 'CONT0000002')");

            Assert.True(GateOut_BaseClass.ContCurrentCY.InsertContCurrentCYHis("CONT0000001", "2601051", Db));

            DataRow his = Rows("SELECT * FROM contCurrentCYHis").Rows[0];
            Assert.Equal("IN1", his["inwardno"]);
            Assert.Equal("CONT0000001", his["containerno"]);
            Assert.Equal(20, his["size"]);
            Assert.Equal("A0102", his["cylocation"]);
            Assert.Equal(new DateTime(2026, 1, 5, 8, 30, 0), his["datein"]);
            Assert.Equal("CONT0000002", Rows("SELECT containerno FROM contCurrentCY").Rows[0]["containerno"]);
        }

        [Fact]
        public void LocationCY_UpdateRec_FreesTheSlot()
        {
            // The slot keeps its position (Physical) but loses its container, location and size.
            Exec("INSERT INTO locationCY (block, row, bay, tier, Physical, location, containerno, [size], scn, type) VALUES ('A', 1, 2, 1, 'A0102', 'A01021', 'CONT0000001', 20, 'SCN1', 'GP')");

            Assert.True(GateOut_BaseClass.LocationCY.UpdateRec("CONT0000001", Db));

            DataRow slot = Rows("SELECT * FROM locationCY").Rows[0];
            Assert.Equal("", slot["containerno"]);
            Assert.Equal("", slot["location"]);
            Assert.Equal(0, slot["size"]);
            Assert.Equal("A0102", slot["Physical"]);
        }

        [Fact]
        public void Storage_UpdateRec_ClosesTheContainersStorage()
        {
            Exec("INSERT INTO Storage (cycleno, containerno) VALUES ('2601051', 'CONT0000001'), ('2512011', 'CONT0000001')");
            // The out time is passed as text in the current culture's format, the same format the
            // reader parses DATETIME text with, so DateOut reads back as the same instant.
            string checkInOn = new DateTime(2026, 1, 9, 14, 5, 0).ToString();

            // Only the Storage row for cycle 2601051 is closed; the container's other cycle keeps
            // DateOut null.
            Assert.True(GateOut_BaseClass.Storage.UpdateRec("CONT0000001", "2601051", "ROAD", checkInOn, Db));

            DataTable storage = Rows("SELECT * FROM Storage ORDER BY cycleno DESC");
            Assert.Equal(new DateTime(2026, 1, 9, 14, 5, 0), storage.Rows[0]["DateOut"]);
            Assert.Equal("ROAD", storage.Rows[0]["outMode"]);
            Assert.Equal(DBNull.Value, storage.Rows[1]["DateOut"]);
        }

        [Fact]
        public void Cycle_UpdateRec_CompletesTheCycle()
        {
            Exec("INSERT INTO cycle (cycleno, scn, containerno, completed) VALUES ('2601051', 'SCN1', 'CONT0000001', 0)");
            string checkInOn = new DateTime(2026, 1, 9, 14, 5, 0).ToString();

            // The SCN passed (SCN2) differs from the row's SCN1, yet the row is updated and gets
            // SCN2 as scnout, so the match does not depend on scn.
            Assert.True(GateOut_BaseClass.Cycle.UpdateRec("CONT0000001", "SCN2", "2601051", "ROAD", checkInOn, Db));

            DataRow cycle = Rows("SELECT * FROM cycle").Rows[0];
            Assert.Equal(new DateTime(2026, 1, 9, 14, 5, 0), cycle["dateend"]);
            Assert.Equal(true, cycle["completed"]);
            Assert.Equal("SCN2", cycle["scnout"]);
        }

        [Fact]
        public void ImportItem_UpdateRec_LinksCycleAndOutward()
        {
            Exec("INSERT INTO importitem (containerno, scn) VALUES ('CONT0000001', 'SCN1'), ('CONT0000001', 'SCN0')");

            // The SCN picks which of the two importitem rows is updated; the outward number lands
            // in its inwardno column, and the SCN0 row keeps a null cycleNo.
            Assert.True(GateOut_BaseClass.ImportItem.UpdateRec("CONT0000001", "SCN1", "2601051", "2601058", Db));

            DataTable items = Rows("SELECT * FROM importitem ORDER BY scn DESC");
            Assert.Equal("2601051", items.Rows[0]["cycleNo"]);
            Assert.Equal("2601058", items.Rows[0]["inwardno"]);
            Assert.Equal(DBNull.Value, items.Rows[1]["cycleNo"]);
        }

        [Fact]
        public void UpdateGatePass_StampsTheGateOutPass()
        {
            SeedGatePass("GP1", "CONT0000001", "OUT");
            // Both rows share gate pass GP1; only the CONT0000001 row gets stamped, so the update
            // matches on the container too.
            SeedGatePass("GP1", "CONT0000002", "OUT");

            Assert.True(GateOut_BaseClass.GatePassUpdate.UpdateGatePass("CONT0000001", "2601051", "2601058", "GP1", Db));

            DataTable passes = Rows("SELECT * FROM gatepass ORDER BY containerno");
            Assert.Equal("2601051", passes.Rows[0]["cycleno"]);
            Assert.Equal("2601058", passes.Rows[0]["inoutwardno"]);
            Assert.Equal(DBNull.Value, passes.Rows[1]["cycleno"]);
        }

        [Theory]
        [InlineData("MT", "FCL")]
        [InlineData("FCL", "MT")]
        [InlineData("LCL", "LCL")]
        public void UpdateContStatus_FlipsThePendingGateInPasses(string status, string pendingStatus)
        {
            // GP1 is a pending gate-in pass, GP2 is seeded with true as its last argument, and GP3
            // is a gate-out pass; only GP1 changes. MT and FCL swap, while LCL stays LCL.
            SeedGatePass("GP1", "CONT0000001", "IN", status);
            SeedGatePass("GP2", "CONT0000001", "IN", status, true);
            SeedGatePass("GP3", "CONT0000001", "OUT", status);

            Assert.True(GateOut_BaseClass.GatePassUpdate.UpdateContStatus("CONT0000001", status, Db));

            DataTable passes = Rows("SELECT contstatus FROM gatepass ORDER BY gatepassno");
            Assert.Equal(pendingStatus, passes.Rows[0]["contstatus"]);
            Assert.Equal(status, passes.Rows[1]["contstatus"]);
            Assert.Equal(status, passes.Rows[2]["contstatus"]);
        }
    }
}
