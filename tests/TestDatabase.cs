/*
 * Gives database tests a fresh SQL Server CE file per test instance: the constructor deletes the
 * file that the connection string's Data Source points to and rebuilds it from schema.sql. Seed
 * helpers and Exec write rows through their own short-lived connection, while Rows reads back
 * through the library's DBMethods. DayFirst runs code under a British culture. Tests must not run
 * in parallel because they share one database file.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.Globalization;
using System.IO;
using SolvoRio.Library.DBLayer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolvoRio.SyriTia.GatePass_BaseClass.Tests
{
    // Each test starts on a fresh database, made from the schema in the file that the SqlDatabase setting names.
    public abstract class TestDatabase
    {
        /// <summary>
        /// Two-digit year, month and day, fixed once when the type is first used.
        /// </summary>
        protected static readonly string Today = DateTime.Today.ToString("yyMMdd");
        /// <summary>
        /// The first of January of next year, which is always later than today.
        /// </summary>
        protected static readonly DateTime NextJanuary = new DateTime(DateTime.Today.Year + 1, 1, 1);
        protected readonly DBMethods Db = new DBMethods(GatePass_TableInfo.SYRITIA_DB);

        protected TestDatabase()
        {
            // File.Delete does not throw when the file is absent, so the first run also works.
            File.Delete((string)new DbConnectionStringBuilder { ConnectionString = GatePass_TableInfo.SYRITIA_DB }["Data Source"]);
            // The whole schema file is sent as one command text, read relative to the working
            // directory.
            Exec(File.ReadAllText("schema.sql"));
        }

        protected static void Exec(string sql, params object[] values)
        {
            using (SqlCeConnection connection = new SqlCeConnection(GatePass_TableInfo.SYRITIA_DB))
            {
                connection.Open();
                DbCommand command = connection.CreateCommand();
                command.CommandText = sql;
                foreach (object value in values)
                {
                    // Parameters have no names, so values bind to the ? markers in the order
                    // given.
                    DbParameter parameter = command.CreateParameter();
                    parameter.Value = value ?? DBNull.Value;
                    command.Parameters.Add(parameter);
                }
                command.ExecuteNonQuery();
            }
        }

        // Runs save on a client machine whose dates are written day first.
        protected static bool DayFirst(Func<bool> save)
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            // en-GB formats dates as day/month/year.
            CultureInfo.CurrentCulture = new CultureInfo("en-GB");
            try
            {
                return save();
            }
            finally
            {
                // Runs even if save throws, so later tests keep the original culture.
                CultureInfo.CurrentCulture = culture;
            }
        }

        protected DataTable Rows(string sql)
        {
            DataSet ds = new DataSet();
            // A false return from GetTableRecords fails the test here, before the table lookup.
            Assert.True(Db.GetTableRecords("rows", sql, ref ds));
            return ds.Tables["rows"];
        }

        protected static void SeedAdvice(string ticketNo, string gateType, DateTime eta, string contNo1, string gatePassNo1, string contNo2 = null, string gatePassNo2 = null, string submitStatus = "S")
        {
            // SCN1 and BL1 match the values SeedGatePass writes, so seeded advice and gate pass
            // rows refer to the same voyage and bill.
            Exec("INSERT INTO Transpt_Req (TicketNo, SCN, Book_Ref_No, gateType, SubmitStatus, Cont_ETA_Date, Cont_No1, GatePassNo, Cont_No2, GatePassNo2) VALUES (?, 'SCN1', 'BL1', ?, ?, ?, ?, ?, ?, ?)",
                ticketNo, gateType, submitStatus, eta, contNo1, gatePassNo1, contNo2, gatePassNo2);
        }

        protected static void SeedGatePass(string gatePassNo, string contNo, string gateType, string contStatus = "FCL", bool checkedIn = false)
        {
            Exec("INSERT INTO gatepass (gatepassno, containerno, gateType, scn, contstatus, checkedin, autoin, MasterBLNo) VALUES (?, ?, ?, 'SCN1', ?, ?, 0, 'BL1')",
                gatePassNo, contNo, gateType, contStatus, checkedIn);
        }
    }
}
