/*
 * Checks how ArgumentParser reads a command line: switches led by - or /, names matched ignoring
 * case, bare switches, positional values looked up by index, and typed reads that fall back to a
 * default.
 */
using System;
using Xunit;
using Zenlelix.Common;

namespace Enterprise.Tests.ZenlelixCommon
{
    public class ArgumentParserTests
    {
        [Fact]
        public void Parses_switches_bare_switches_and_positional_arguments()
        {
            var parser = new ArgumentParser(new[] { "-Env", "prod", "file.txt", "/v", "-count", "42" });

            Assert.Equal("prod", parser.GetValue("env", "none"));
            Assert.True(parser.Contains("v"));
            // /v is followed by another switch, so its value is empty.
            Assert.Equal(string.Empty, parser.GetValue("v", "none"));
            // file.txt is at index 2 of the array and is looked up by that number used as a name.
            Assert.Equal("file.txt", parser.GetValue("2", "none"));
            // The type of the default picks the conversion, so 42 comes back as an int.
            Assert.Equal(42, parser.GetValue("count", 0));
            Assert.Equal(7, parser.GetValue("missing", 7));
        }

        [Fact]
        public void A_value_that_cannot_be_converted_throws_FormatException()
        {
            var parser = new ArgumentParser(new[] { "-count", "many" });

            var error = Assert.Throws<FormatException>(() => parser.GetValue("count", 0));
            // The conversion failure is kept as the inner exception.
            Assert.NotNull(error.InnerException);
        }
    }
}
