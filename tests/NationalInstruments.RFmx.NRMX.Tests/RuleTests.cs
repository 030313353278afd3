/*
 * Runs each rule against both session kinds from Sessions.Kinds, native and gRPC, and opens and
 * disposes a fresh session per test. The tests cover how a selector is joined to the signal or
 * list name before it reaches the driver's property store, and which selectors are refused. They
 * check that lookups are cached per session whatever the qualifier's case, and that a warning
 * status is returned rather than thrown. They also check how driver errors affect cached objects:
 * a signal or list deleted in the driver is dropped so the next lookup builds a new one, while
 * other errors keep the mapping.
 */
using System;
using Grpc.Core;
using NationalInstruments.RFmx.InstrMX;
using Xunit;

namespace NationalInstruments.RFmx.NRMX.Tests
{
    /// <summary>The rules and error paths that the features rest on.</summary>
    public class RuleTests
    {
        [Theory, MemberData(nameof(Sessions.Kinds), MemberType = typeof(Sessions))]
        public void SelectorIsPrefixedWithTheSignalOrList(string kind)
        {
            using var instr = Sessions.Open(kind);
            // Each tuple holds an object, the selector passed to it and the full selector the
            // driver should store under. An unnamed signal passes "sb0" through, a named one
            // prefixes "signal::s1/", an empty selector becomes "signal::s1" alone, and a list
            // prefixes "list::L1/".
            var cases = new[]
            {
                (instr.GetNRSignalConfiguration(), "sb0", "sb0"),
                (instr.GetNRSignalConfiguration("s1"), "sb0", "signal::s1/sb0"),
                (instr.GetNRSignalConfiguration("s1"), "", "signal::s1"),
                (instr.GetNRList("L1"), "sb0", "list::L1/sb0"),
            };
            double value = 10.0;
            foreach (var (nr, selector, driverSelector) in cases)
            {
                // Pre-increment gives each case its own value (11, 12, 13, 14), so a write that
                // lands under another case's selector cannot pass as this one's.
                nr.ModAcc.Configuration.SetMeasurementLength(selector, ++value);
                nr.Properties.GetDouble(RFmxNRMXPropertyId.ModAccMeasurementLength, driverSelector, out double stored);
                Assert.Equal(value, stored);
            }
        }

        [Theory, MemberData(nameof(Sessions.Kinds), MemberType = typeof(Sessions))]
        public void SelectorThatNamesTheSignalOrListOrIsNullIsRefused(string kind)
        {
            using var instr = Sessions.Open(kind);
            var signal = instr.GetNRSignalConfiguration("s1").ModAcc.Configuration;
            var list = instr.GetNRList("L1").ModAcc.Configuration;
            // A selector that already names the signal or list is refused, even with a mixed-case
            // qualifier or nothing after the name.
            Assert.Throws<ArgumentException>(() => signal.SetMeasurementLength("Signal::s1/sb0", 1.0));
            Assert.Throws<ArgumentException>(() => list.SetMeasurementLength("list::L1", 1.0));
            Assert.Throws<ArgumentNullException>(() => signal.SetMeasurementLength(null, 1.0));
        }

        [Theory, MemberData(nameof(Sessions.Kinds), MemberType = typeof(Sessions))]
        public void QualifierIsStrippedWhateverItsCase(string kind)
        {
            using var instr = Sessions.Open(kind);
            // Assert.Same shows that the lookup returns the cached object and that the qualifier
            // is stripped case-insensitively before matching.
            Assert.Same(instr.GetNRSignalConfiguration("s1"), instr.GetNRSignalConfiguration("SIGNAL::s1"));
            Assert.Same(instr.GetNRList("L1"), instr.GetNRList("List::L1"));
        }

        [Theory, MemberData(nameof(Sessions.Kinds), MemberType = typeof(Sessions))]
        public void WarningStatusIsReturnedNotThrown(string kind)
        {
            using var instr = Sessions.Open(kind);
            RFmxNRMX nr = instr.GetNRSignalConfiguration("s1");
            // After a four-sample waveform of zeros is configured, AutoLevel must hand back the
            // nonzero status 380300 as its result, and the reference level read back must be
            // -130.0.
            nr.ModAcc.Configuration.ConfigureReferenceWaveform("", ComplexWaveform<ComplexSingle>.FromArray1D(new ComplexSingle[4]));
            Assert.Equal(380300, nr.ModAcc.Configuration.AutoLevel("", 10.0));
            nr.Properties.GetDouble(RFmxNRMXPropertyId.ReferenceLevel, "signal::s1", out double level);
            Assert.Equal(-130.0, level);
        }

        [Theory, MemberData(nameof(Sessions.Kinds), MemberType = typeof(Sessions))]
        public void SignalOrListGoneFromTheDriverIsForgotten(string kind)
        {
            using var instr = Sessions.Open(kind);
            RFmxNRMX nr = instr.GetNRSignalConfiguration("s1");
            RFmxNRMXList list = instr.GetNRList("L1");
            // Deletion goes through Impl, so the wrappers are still held. Their next calls must
            // throw exactly Exception, with a message naming the signal, and a later lookup must
            // build a new object whose call returns 0.
            nr.Impl.DeleteSignalConfiguration(false);
            list.Impl.DeleteList(false);

            var exception = Assert.Throws<Exception>(() => nr.ModAcc.Configuration.SetMeasurementLength("", 1.0));
            Assert.Throws<Exception>(() => list.ModAcc.Configuration.SetMeasurementLength("", 1.0));

            Assert.StartsWith("The signal 's1' does not exist.", exception.Message);
            RFmxNRMX fresh = instr.GetNRSignalConfiguration("s1");
            Assert.NotSame(nr, fresh);
            Assert.Equal(0, fresh.ModAcc.Configuration.SetMeasurementLength("", 1.0));
            Assert.NotSame(list, instr.GetNRList("L1"));
        }

        [Theory, MemberData(nameof(Sessions.Kinds), MemberType = typeof(Sessions))]
        public void DriverErrorOfAnExistingSignalKeepsItMapped(string kind)
        {
            using var instr = Sessions.Open(kind);
            RFmxNRMX nr = instr.GetNRSignalConfiguration("s1");
            // AutoLevel is called with no reference waveform configured and must throw, yet the
            // still-existing signal keeps its cached object.
            Assert.Throws<Exception>(() => nr.ModAcc.Configuration.AutoLevel("", 10.0));
            Assert.Same(nr, instr.GetNRSignalConfiguration("s1"));
        }

        /// <summary>
        /// Only the gRPC kind runs here: Commit must surface the server's Unimplemented status as
        /// an RpcException rather than a driver-error Exception, and the signal stays cached.
        /// </summary>
        [Fact]
        public void DeviceServerStatusOtherThanDriverErrorPassesThroughAsRpcException()
        {
            using var instr = Sessions.Open("grpc");
            RFmxNRMX nr = instr.GetNRSignalConfiguration("s1");
            var exception = Assert.Throws<RpcException>(() => nr.Impl.Commit(""));
            Assert.Equal(StatusCode.Unimplemented, exception.StatusCode);
            Assert.Same(nr, instr.GetNRSignalConfiguration("s1"));
        }
    }
}
