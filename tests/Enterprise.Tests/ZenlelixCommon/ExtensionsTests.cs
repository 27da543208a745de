/*
 * Checks the extension helpers. A data reader reads DBNull as null for reference types and as an
 * empty Nullable for value types. A byte converts to the enum member with that value. A sequence
 * joins with a separator char through a projection, and a null array becomes an empty sequence.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;
using Zenlelix.Common.Extensions;
using static Zenlelix.Common.Enumerations;

namespace Enterprise.Tests.ZenlelixCommon
{
    public class ExtensionsTests
    {
        [Fact]
        public void Reads_DBNull_as_null_and_values_as_they_are()
        {
            var table = new DataTable();
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Count", typeof(int));
            // The first row is all DBNull and the second holds real values, so both branches of
            // each getter are read.
            table.Rows.Add(DBNull.Value, DBNull.Value);
            table.Rows.Add("Boots", 4);

            using (var reader = table.CreateDataReader())
            {
                Assert.True(reader.Read());
                Assert.Null(reader.GetValueOrNull<string>(0));
                // GetValueOrNullable is the value-type variant. Here DBNull becomes an int? with
                // no value instead of 0.
                Assert.Null(reader.GetValueOrNullable<int>(1));
                Assert.True(reader.Read());
                Assert.Equal("Boots", reader.GetValueOrNull<string>(0));
                Assert.Equal(4, reader.GetValueOrNullable<int>(1));
            }
        }

        [Fact]
        public void Converts_bytes_to_enums_and_joins_lists()
        {
            // The byte value 2 maps to the RenderType member ExcelOpenXml.
            Assert.Equal(RenderType.ExcelOpenXml, ((byte)2).ToEnum<RenderType>());

            Assert.Equal("1;2;3", new[] { 1, 2, 3 }.ToCharSeparatedList(';', i => i.ToString()));
            // An empty sequence joins to an empty string, not to a lone separator.
            Assert.Equal(string.Empty, new int[0].ToCharSeparatedList(';', i => i.ToString()));

            int[] none = null;
            // OrEmptyIfNull turns a null array into an empty sequence, so it can be enumerated
            // without a null check.
            Assert.Empty(none.OrEmptyIfNull());
        }
    }
}
