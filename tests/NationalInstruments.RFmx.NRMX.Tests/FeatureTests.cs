/*
 * Runs each NR feature through the public API once for every session kind that Sessions.Kinds
 * supplies. Each test opens a fresh session with Sessions.Open and disposes it through using, so
 * no signal, list or calibration state carries over from one test to the next. Driver-side state
 * is read through the session's internal Impl, which InternalsVisibleTo opens to the tests
 * assembly. A test therefore sees what the driver or device server holds, not just what the NR
 * objects report. Success is asserted as status 0, and a failing driver call is expected to
 * surface as an exception.
 */
using System;
using System.Linq;
using System.Reflection;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.NRMX.Internal;
using Xunit;

namespace NationalInstruments.RFmx.NRMX.Tests
{
    /// <summary>One test a feature, through the public API, for each kind of instrument session.</summary>
    public class FeatureTests
    {
        /// <summary>
        /// Asks the session-level Impl directly, so the answer comes from the driver or device
        /// server and not from any NR object the session keeps. The status of the call is ignored.
        /// A signal counts only when it exists and its personality equals 256, the same value the
        /// list test expects.
        /// </summary>
        private static bool SignalOnDriver(RFmxInstrMX instr, string name)
        {
            instr.Impl.CheckIfSignalExists(name, out bool exists, out int personality);
            return exists && personality == 256;
        }

        [Theory, MemberData(nameof(Sessions.Kinds), MemberType = typeof(Sessions))]
        public void DefaultSignalIsCreatedOnceAndReturnedAgain(string kind)
        {
            using var instr = Sessions.Open(kind);
            // This check runs before the first GetNRSignalConfiguration call. It shows that a
            // fresh session has no default signal, so its presence afterwards comes from that
            // call.
            Assert.False(SignalOnDriver(instr, RFmxNRMX.DefaultSignalNameUserVisible));
            RFmxNRMX nr = instr.GetNRSignalConfiguration();
            Assert.True(SignalOnDriver(instr, RFmxNRMX.DefaultSignalNameUserVisible));
            // Assert.Same requires the identical object, so a second call must return the cached
            // instance and not build a new one.
            Assert.Same(nr, instr.GetNRSignalConfiguration());
        }

        [Theory, MemberData(nameof(Sessions.Kinds), MemberType = typeof(Sessions))]
        public void NamedSignalIsCreatedOnceUnderItsBareName(string kind)
        {
            using var instr = Sessions.Open(kind);
            RFmxNRMX nr = instr.GetNRSignalConfiguration("s1");
            // The driver holds the signal under the bare name "s1", without the "signal::" prefix.
            Assert.True(SignalOnDriver(instr, "s1"));
            // "signal::s1" must resolve to the same object as "s1", while a different name must
            // give a separate object.
            Assert.Same(nr, instr.GetNRSignalConfiguration("signal::s1"));
            Assert.NotSame(nr, instr.GetNRSignalConfiguration("s2"));
        }

        [Theory, MemberData(nameof(Sessions.Kinds), MemberType = typeof(Sessions))]
        public void ListIsCreatedOnceUnderItsBareName(string kind)
        {
            using var instr = Sessions.Open(kind);
            // Lists follow the same rule as signals: the driver holds the bare name "L1", and
            // "list::L1" returns the same object.
            RFmxNRMXList list = instr.GetNRList("L1");
            instr.Impl.CheckIfListExists("L1", out bool exists, out int personality);
            Assert.True(exists && personality == 256);
            Assert.Same(list, instr.GetNRList("list::L1"));
        }

        [Theory, MemberData(nameof(Sessions.Kinds), MemberType = typeof(Sessions))]
        public void SessionClearOfNoiseCalibrationInvalidatesTheDefaultSignal(string kind)
        {
            using var instr = Sessions.Open(kind);
            var modAcc = instr.GetNRSignalConfiguration().ModAcc.Configuration;
            var named = instr.GetNRSignalConfiguration("s1").ModAcc.Configuration;
            // An empty selector on the session-level clear is expected to invalidate only the
            // default signal's calibration data. The named signal "s1" must still report True.
            instr.NRClearNoiseCalibrationDatabase("");
            modAcc.ValidateCalibrationData("", out RFmxNRMXModAccCalibrationDataValid valid);
            named.ValidateCalibrationData("", out RFmxNRMXModAccCalibrationDataValid namedValid);
            Assert.Equal(RFmxNRMXModAccCalibrationDataValid.False, valid);
            Assert.Equal(RFmxNRMXModAccCalibrationDataValid.True, namedValid);
        }

        /// <summary>Every Set/Get pair writes a value other than the default and reads it back.</summary>
        [Theory, MemberData(nameof(Sessions.Kinds), MemberType = typeof(Sessions))]
        public void EveryModAccSettingIsWrittenAndReadBack(string kind)
        {
            using var instr = Sessions.Open(kind);
            var modAcc = instr.GetNRSignalConfiguration("s1").ModAcc.Configuration;
            // Collects every public method of RFmxNRMXModAccConfiguration whose name starts with
            // "Set". The count of 51 pins that number, so adding or removing a setter fails here
            // before the loop runs.
            var setters = typeof(RFmxNRMXModAccConfiguration).GetMethods().Where(m => m.Name.StartsWith("Set")).ToList();
            Assert.Equal(51, setters.Count);
            foreach (MethodInfo setter in setters)
            {
                // The second parameter, after the selector string, gives the value type. The
                // getter is found by the name "Get" plus the rest of the setter's name and by the
                // signature (string, ref type). If no such getter exists, getter is null and the
                // Invoke below throws.
                Type type = setter.GetParameters()[1].ParameterType;
                MethodInfo getter = typeof(RFmxNRMXModAccConfiguration).GetMethod("Get" + setter.Name.Substring(3), new[] { typeof(string), type.MakeByRefType() });
                // Picks true for bool, 7 for int and 2.5 for double. Any other type is taken as an
                // enum and given the member whose underlying value is 1; Enum.ToObject throws
                // ArgumentException if the type is not an enum.
                object value = type == typeof(bool) ? true : type == typeof(int) ? 7 : type == typeof(double) ? 2.5 : Enum.ToObject(type, 1);
                Assert.Equal(0, setter.Invoke(modAcc, new object[] { "sb0", value }));
                // The null slot receives the out value, because MethodInfo.Invoke copies by-ref
                // results back into the arguments array.
                var arguments = new object[] { "sb0", null };
                Assert.Equal(0, getter.Invoke(modAcc, arguments));
                // Assert.Equal compares the boxed objects, so the value read back must match the
                // written one in both type and value.
                Assert.Equal(value, arguments[1]);
            }
            // The unsigned path is exercised directly on Impl with the full selector
            // "signal::s1/sb0". The value 3000000000 is above int.MaxValue (2147483647), so it
            // could not survive a round trip through a signed 32-bit value.
            IRFmxNRMXImpl impl = instr.GetNRSignalConfiguration("s1").Impl;
            Assert.Equal(0, impl.SetAttributeU32("signal::s1/sb0", 9453700, 3000000000u));
            impl.GetAttributeU32("signal::s1/sb0", 9453700, out uint unsignedValue);
            Assert.Equal(3000000000u, unsignedValue);
        }

        [Theory, MemberData(nameof(Sessions.Kinds), MemberType = typeof(Sessions))]
        public void ReferenceWaveformReachesTheDriver(string kind)
        {
            using var instr = Sessions.Open(kind);
            RFmxNRMX nr = instr.GetNRSignalConfiguration("s1");
            // ModAcc calls on a named signal take an empty selector here. The property read below
            // passes "signal::s1" explicitly and expects -20.0 to 6 decimal places.
            Assert.Equal(0, nr.ModAcc.Configuration.ConfigureReferenceWaveform("", Sessions.Waveform(0.01)));
            nr.ModAcc.Configuration.AutoLevel("", 10.0);
            nr.Properties.GetDouble(RFmxNRMXPropertyId.ReferenceLevel, "signal::s1", out double level);
            Assert.Equal(-20.0, level, 6);
        }

        [Theory, MemberData(nameof(Sessions.Kinds), MemberType = typeof(Sessions))]
        public void AutoLevelSetsTheReferenceLevelOfItsOwnSignal(string kind)
        {
            using var instr = Sessions.Open(kind);
            RFmxNRMX nr = instr.GetNRSignalConfiguration();
            RFmxNRMX other = instr.GetNRSignalConfiguration("s2");
            // Each signal gets its own reference waveform, but only the default signal is
            // auto-levelled. The reference level of s2 must therefore stay exactly 0.0; that
            // comparison has no precision argument.
            nr.ModAcc.Configuration.ConfigureReferenceWaveform("", Sessions.Waveform(1.0));
            other.ModAcc.Configuration.ConfigureReferenceWaveform("", Sessions.Waveform(0.001));
            Assert.Equal(0, nr.ModAcc.Configuration.AutoLevel("sb0", 10.0));
            nr.Properties.GetDouble(RFmxNRMXPropertyId.ReferenceLevel, "", out double level);
            other.Properties.GetDouble(RFmxNRMXPropertyId.ReferenceLevel, "signal::s2", out double otherLevel);
            Assert.Equal(0.0, level, 6);
            Assert.Equal(0.0, otherLevel);
        }

        [Theory, MemberData(nameof(Sessions.Kinds), MemberType = typeof(Sessions))]
        public void ConfiguredMeasurementModeIsReadBack(string kind)
        {
            using var instr = Sessions.Open(kind);
            var modAcc = instr.GetNRSignalConfiguration("s1").ModAcc.Configuration;
            modAcc.ConfigureMeasurementMode("", RFmxNRMXModAccMeasurementMode.Advanced);
            // Configure and Get go through separate calls, so the mode must round-trip through the
            // driver's stored value.
            modAcc.GetMeasurementMode("", out RFmxNRMXModAccMeasurementMode mode);
            Assert.Equal(RFmxNRMXModAccMeasurementMode.Advanced, mode);
        }

        [Theory, MemberData(nameof(Sessions.Kinds), MemberType = typeof(Sessions))]
        public void ConfiguredNoiseCompensationIsReadBack(string kind)
        {
            using var instr = Sessions.Open(kind);
            var modAcc = instr.GetNRSignalConfiguration("s1").ModAcc.Configuration;
            modAcc.ConfigureNoiseCompensationEnabled("sb0", RFmxNRMXModAccNoiseCompensationEnabled.True);
            // The same round trip as the measurement mode test, but on subblock selector "sb0"
            // with an enum value.
            modAcc.GetNoiseCompensationEnabled("sb0", out RFmxNRMXModAccNoiseCompensationEnabled enabled);
            Assert.Equal(RFmxNRMXModAccNoiseCompensationEnabled.True, enabled);
        }

        [Theory, MemberData(nameof(Sessions.Kinds), MemberType = typeof(Sessions))]
        public void CalibrationDataIsValidUntilItsSignalIsCleared(string kind)
        {
            using var instr = Sessions.Open(kind);
            var modAcc = instr.GetNRSignalConfiguration().ModAcc.Configuration;
            // The default signal is expected to start with valid calibration data. A clear with
            // selector "sb0" is then enough to make it invalid.
            modAcc.ValidateCalibrationData("", out RFmxNRMXModAccCalibrationDataValid before);
            instr.NRClearNoiseCalibrationDatabase("sb0");
            modAcc.ValidateCalibrationData("", out RFmxNRMXModAccCalibrationDataValid after);
            Assert.Equal(RFmxNRMXModAccCalibrationDataValid.True, before);
            Assert.Equal(RFmxNRMXModAccCalibrationDataValid.False, after);
        }

        [Theory, MemberData(nameof(Sessions.Kinds), MemberType = typeof(Sessions))]
        public void ModAccClearInvalidatesEverySignalOfTheSession(string kind)
        {
            using var instr = Sessions.Open(kind);
            var first = instr.GetNRSignalConfiguration("s1").ModAcc.Configuration;
            var second = instr.GetNRSignalConfiguration("s2").ModAcc.Configuration;
            // The ModAcc-level clear takes no selector. Although it is called through s1, the test
            // expects both s1 and s2 to report invalid calibration data afterwards.
            Assert.Equal(0, first.ClearNoiseCalibrationDatabase());
            first.ValidateCalibrationData("", out RFmxNRMXModAccCalibrationDataValid firstValid);
            second.ValidateCalibrationData("", out RFmxNRMXModAccCalibrationDataValid secondValid);
            Assert.Equal(RFmxNRMXModAccCalibrationDataValid.False, firstValid);
            Assert.Equal(RFmxNRMXModAccCalibrationDataValid.False, secondValid);
        }

        [Theory, MemberData(nameof(Sessions.Kinds), MemberType = typeof(Sessions))]
        public void DriverErrorBecomesAnExceptionWithTheDriversDescription(string kind)
        {
            using var instr = Sessions.Open(kind);
            var modAcc = instr.GetNRSignalConfiguration("s1").ModAcc.Configuration;
            // Assert.Throws<Exception> requires the exact type Exception, not a subclass, so both
            // session kinds must raise a plain Exception. Signal s1 has no reference waveform
            // configured, which makes AutoLevel fail. The message must be the driver's
            // description, a newline, then "Error Code: " followed by the status.
            var exception = Assert.Throws<Exception>(() => modAcc.AutoLevel("", 10.0));
            Assert.Equal("No reference waveform is configured for 's1'." + Environment.NewLine + "Error Code: -380103", exception.Message);
        }
    }
}
