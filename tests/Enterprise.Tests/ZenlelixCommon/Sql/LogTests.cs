/*
 * Checks that the two loggers write rows that can be read back by a fresh organization or terminal
 * id, so that rows from other runs never take part in the assertions.
 */
using System;
using System.Collections.Generic;
using Xunit;
using Zenlelix.Common.RICSX;

namespace Enterprise.Tests.ZenlelixCommon.Sql
{
    public class LogTests
    {
        private static readonly string Cs = StandIns.ConnectionString;

        [Fact]
        public void ApiLogger_writes_info_and_error_rows()
        {
            var org = Guid.NewGuid();

            ApiLogger.Info(Cs, org, "Shop", "started");
            ApiLogger.Error(Cs, org, "Shop", new InvalidOperationException("boom"), "failed");

            var info = Db.Row("select Level, Message, Exception, Application, CreatedOnOrgTime from AppLog where OrganizationId = $1 and Level = 'INFO'", org);
            // The Application column is expected to read 'BackOffice' rather than the 'Shop'
            // argument, and Exception and CreatedOnOrgTime are expected to come back as DBNull.
            Assert.Equal(new object[] { "INFO", "started", DBNull.Value, "BackOffice", DBNull.Value }, info);
            var error = Db.Row("select Message, Exception from AppLog where OrganizationId = $1 and Level = 'ERROR'", org);
            Assert.Equal("failed", error[0]);
            // Contains is used because the stored exception text is expected to hold more than the
            // bare message.
            Assert.Contains("boom", (string)error[1]);
        }

        [Fact]
        public void InventoryPushLogger_writes_every_entry()
        {
            var terminal = Guid.NewGuid();
            var time = new DateTime(2024, 5, 1, 10, 30, 0);

            InventoryPushLogger.Info(Cs, new List<InventoryPushLogger>
            {
                new InventoryPushLogger { TerminalId = terminal, RequestPacket = "{}", HttpStatus = "200", StoreCode = "7", Time = time },
                new InventoryPushLogger { TerminalId = terminal, RequestHeaders = " ", HttpStatus = "500", Time = time.AddMinutes(1) },
            });

            // One aggregate query covers both rows: a count of 2 (bigint, hence 2L), statuses
            // joined in Time order as "200,500", and min(Time). count(RequestHeaders) skips nulls,
            // so the expected 0 means that the whitespace-only header is stored as null.
            var rows = Db.Row("select count(*), string_agg(HttpStatus, ',' order by Time), count(RequestHeaders), min(Time) from InventoryPushLog where TerminalId = $1", terminal);
            Assert.Equal(new object[] { 2L, "200,500", 0L, time }, rows);
        }
    }
}
