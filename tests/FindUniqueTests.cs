/*
 * Checks that GatePass_ApplClass.FindUnique maps stored rows back into entity objects with their
 * column types intact. Rows are seeded either through SeedGatePass or through raw SQL with ?
 * parameters, then read back through FindUnique. The first test covers numbers, booleans, a date
 * and a null column, and the second reads values that UpdateGatePass wrote. The third covers
 * Planlocation and locationCY, whose members include a 64-bit id and the C# keywords operator and
 * class.
 */
using System;
using Xunit;

namespace SolvoRio.SyriTia.GatePass_BaseClass.Tests
{
    public class FindUniqueTests : TestDatabase
    {
        [Fact]
        public void FindUnique_FindsTheGatePassAsStored()
        {
            // The date goes in as a DateTime parameter and must come back equal to the second.
            // [size] is bracketed as SQL Server writes it.
            Exec("INSERT INTO gatepass (gatepassno, containerno, gateType, scn, [size], tonnage, checkedin, autoin, dateissue, DamageRemark) VALUES (?, ?, 'OUT', 'SCN1', 40, 12.5, 1, 0, ?, ?)",
                "GP1", "CONT0000001", new DateTime(2026, 1, 5, 9, 15, 0), "dented door");
            SeedGatePass("GP2", "CONT0000002", "IN");

            gatepass pass = GatePass_ApplClass.FindUnique<gatepass>(g => g.containerno == "CONT0000001");

            Assert.Equal("GP1", pass.gatepassno);
            Assert.Equal(40, pass.size);
            Assert.Equal(12.5, pass.tonnage);
            Assert.Equal(true, pass.checkedin);
            Assert.False(pass.autoin);
            Assert.Equal(new DateTime(2026, 1, 5, 9, 15, 0), pass.dateissue);
            // expiry was never inserted, so the property must read null rather than a default
            // date.
            Assert.Null(pass.expiry);
            Assert.Equal("dented door", pass.DamageRemark);
            // A predicate that matches no row gives null, not an exception.
            Assert.Null(GatePass_ApplClass.FindUnique<gatepass>(g => g.gatepassno == "GP9"));
        }

        [Fact]
        public void FindUnique_ReadsTheGatePassThatUpdateGatePassStamped()
        {
            SeedGatePass("GP1", "CONT0000001", "OUT");

            Assert.True(GateOut_BaseClass.GatePassUpdate.UpdateGatePass("CONT0000001", "2601051", "2601058", "GP1", Db));

            gatepass pass = GatePass_ApplClass.FindUnique<gatepass>(g => g.gatepassno == "GP1");
            Assert.Equal("2601051", pass.cycleno);
            Assert.Equal("2601058", pass.inoutwardno);
        }

        [Fact]
        public void FindUnique_FindsTheRowsOfTheOtherMappedTables()
        {
            // The ids exceed int.MaxValue (2147483647), so id must map to a long to read back
            // 5000000001.
            Exec("INSERT INTO Planlocation (id, scn, planloc, [size], operator) VALUES (?, 'SCN1', 'B0304', '40', 'OPR1'), (?, 'SCN1', 'B0305', '20', 'OPR2')", 5000000000L, 5000000001L);
            Exec("INSERT INTO locationCY (block, row, bay, tier, Physical, containerno, [size], class) VALUES ('A', 1, 2, 1, 'A0102', 'CONT0000001', 20, 'X')");
            // The slot is freed before it is read, so the read must show size 0 and an empty
            // containerno while class keeps 'X'.
            Assert.True(GateOut_BaseClass.LocationCY.UpdateRec("CONT0000001", Db));

            Planlocation plan = GatePass_ApplClass.FindUnique<Planlocation>(p => p.planloc == "B0305");
            locationCY slot = GatePass_ApplClass.FindUnique<locationCY>(l => l.Physical == "A0102");

            Assert.Equal(5000000001L, plan.id);
            Assert.Equal("OPR2", plan.@operator);
            Assert.Equal(0, slot.size);
            Assert.Equal("", slot.containerno);
            Assert.Equal("X", slot.@class);
        }
    }
}
