/*
 * Checks that GetNRSignalConfiguration and GetNRList refuse null names, and names left empty once
 * the "signal::" or "list::" qualifier is removed, with the signal qualifier accepted in either
 * case. Each refusal must report the caller's parameter name.
 */
using System;
using NationalInstruments.RFmx.InstrMX;
using Xunit;

namespace NationalInstruments.RFmx.NRMX.Tests
{
    public class NameValidationTests
    {
        // The session is null: a refusal that came from the session would be a NullReferenceException.
        [Theory]
        [InlineData("")]
        [InlineData("signal::")]
        [InlineData("SIGNAL::")]
        public void EmptySignalNameIsRefusedBeforeTheSessionIsUsed(string name)
        {
            // xUnit's Assert.Throws matches the exact type, so empty or qualifier-only names must
            // raise ArgumentException itself, not a subclass such as ArgumentNullException.
            var exception = Assert.Throws<ArgumentException>(() => ((RFmxInstrMX)null).GetNRSignalConfiguration(name));
            Assert.Equal("signalName", exception.ParamName);
        }

        [Theory]
        [InlineData("")]
        [InlineData("list::")]
        public void EmptyListNameIsRefusedBeforeTheSessionIsUsed(string name)
        {
            var exception = Assert.Throws<ArgumentException>(() => ((RFmxInstrMX)null).GetNRList(name));
            Assert.Equal("listName", exception.ParamName);
        }

        [Fact]
        public void NullNamesAreRefused()
        {
            // Null takes a separate path from empty names: it must give ArgumentNullException,
            // with the same parameter name as the empty-name refusals.
            Assert.Equal("signalName", Assert.Throws<ArgumentNullException>(() => ((RFmxInstrMX)null).GetNRSignalConfiguration(null)).ParamName);
            Assert.Equal("listName", Assert.Throws<ArgumentNullException>(() => ((RFmxInstrMX)null).GetNRList(null)).ParamName);
        }
    }
}
