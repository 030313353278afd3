// Runs every feature of the NR personality once on a native instrument session of the driver stand-in
// and once on a session through a device server, and prints what comes back. The device server's
// address is the first argument; without one, the device server stand-in is started here on a free
// loopback port.
using System;
using NationalInstruments;
using NationalInstruments.DeviceServer;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.NRMX;

/// <summary>
/// Uses only public calls on the session it is given, so the native run and the gRPC run print
/// comparable lines.
/// </summary>
internal static class Program
{
    /// <summary>
    /// Both passes use the same resource name. The first using block disposes its session before
    /// the device server address is even resolved, so the two sessions never exist at the same
    /// time.
    /// </summary>
    private static void Main(string[] args)
    {
        using (var instr = new RFmxInstrMX("Analyzer1", ""))
        {
            Console.WriteLine("== native session");
            RunFeatures(instr);
        }

        // A command-line argument must parse as an absolute URI. Otherwise the Uri constructor
        // throws UriFormatException before any remote session is opened.
        Uri deviceServer = new Uri(args.Length > 0 ? args[0] : DeviceServerHost.Address(DeviceServerHost.Start("--DeviceServer:Port=0")));
        using (var instr = new RFmxInstrMX(deviceServer, "Analyzer1", ""))
        {
            Console.WriteLine("== gRPC session on " + deviceServer);
            RunFeatures(instr);
        }
    }

    /// <summary>
    /// Only two failures are caught below: ArgumentException around the empty-name request, and any
    /// exception around the s2 auto level. An exception anywhere else ends the run.
    /// </summary>
    private static void RunFeatures(RFmxInstrMX instr)
    {
        RFmxNRMX defaultSignal = instr.GetNRSignalConfiguration();
        // ReferenceEquals tests identity, not settings, so true here means the session handed back
        // the same object for the default signal both times.
        Console.WriteLine("default signal, asked twice, same object: " + ReferenceEquals(defaultSignal, instr.GetNRSignalConfiguration()));
        RFmxNRMX s1 = instr.GetNRSignalConfiguration("s1");
        // Compares a bare name with the same name plus the signal prefix, to show whether the
        // lookup removes the prefix before choosing an object.
        Console.WriteLine("signal s1 and signal::s1, same object: " + ReferenceEquals(s1, instr.GetNRSignalConfiguration("signal::s1")));
        RFmxNRMXList list = instr.GetNRList("list::L1");
        Console.WriteLine("list L1 and list::L1, same object: " + ReferenceEquals(list, instr.GetNRList("L1")));
        try
        {
            // The prefix with nothing after it leaves an empty signal name, which is expected to
            // be refused with an ArgumentException.
            instr.GetNRSignalConfiguration("signal::");
        }
        catch (ArgumentException e)
        {
            Console.WriteLine("empty signal name refused: " + e.Message);
        }

        RFmxNRMXModAccConfiguration modAcc = s1.ModAcc.Configuration;
        // Every setter and getter below names subblock sb0 relative to s1. The printed values
        // therefore come from the driver after a round trip, not from the arguments passed in.
        modAcc.SetAveragingEnabled("sb0", RFmxNRMXModAccAveragingEnabled.True);
        modAcc.SetEvmUnit("sb0", RFmxNRMXModAccEvmUnit.dB);
        modAcc.SetAveragingCount("sb0", 10);
        modAcc.SetMeasurementLength("sb0", 0.001);
        modAcc.SetMeasurementEnabled("sb0", true);
        modAcc.GetAveragingEnabled("sb0", out RFmxNRMXModAccAveragingEnabled averaging);
        modAcc.GetEvmUnit("sb0", out RFmxNRMXModAccEvmUnit evmUnit);
        modAcc.GetAveragingCount("sb0", out int averagingCount);
        modAcc.GetMeasurementLength("sb0", out double measurementLength);
        modAcc.GetMeasurementEnabled("sb0", out bool enabled);
        Console.WriteLine($"ModAcc settings of s1/sb0 read back: averaging {averaging}, EVM unit {evmUnit}, averaging count {averagingCount}, measurement length {measurementLength}, enabled {enabled}");
        // Sets the value with a relative selector and reads it back with the full one.
        // PrependListString joins L1 and sb0 into list::L1/sb0, the same string used on the next
        // line.
        list.ModAcc.Configuration.SetAveragingCount("sb0", 4);
        list.Properties.GetInt(RFmxNRMXPropertyId.ModAccAveragingCount, "list::L1/sb0", out int listCount);
        Console.WriteLine("averaging count of list::L1/sb0 as the driver holds it: " + listCount);

        var waveform = ComplexWaveform<ComplexSingle>.FromArray1D(new[] { new ComplexSingle(0.1f, 0.0f), new ComplexSingle(0.3f, -0.4f), new ComplexSingle(0.0f, 0.2f) });
        waveform.PrecisionTiming = PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(1e-6), new PrecisionTimeSpan(0.0));
        Console.WriteLine("reference waveform configured: status " + modAcc.ConfigureReferenceWaveform("", waveform));
        Console.WriteLine("auto level: status " + modAcc.AutoLevel("", 10.0));
        // For s1 with an empty selector, PrependSignalString builds signal::s1, so this reads the
        // level held for the signal as a whole.
        s1.Properties.GetDouble(RFmxNRMXPropertyId.ReferenceLevel, "signal::s1", out double referenceLevel);
        Console.WriteLine($"reference level set by auto level: {referenceLevel:F2} dB");

        modAcc.ConfigureMeasurementMode("", RFmxNRMXModAccMeasurementMode.Advanced);
        modAcc.GetMeasurementMode("", out RFmxNRMXModAccMeasurementMode mode);
        Console.WriteLine("measurement mode: " + mode);
        modAcc.ConfigureNoiseCompensationEnabled("", RFmxNRMXModAccNoiseCompensationEnabled.True);
        modAcc.GetNoiseCompensationEnabled("", out RFmxNRMXModAccNoiseCompensationEnabled noiseCompensation);
        Console.WriteLine("noise compensation enabled: " + noiseCompensation);

        RFmxNRMXModAccConfiguration defaultModAcc = defaultSignal.ModAcc.Configuration;
        defaultModAcc.ValidateCalibrationData("", out RFmxNRMXModAccCalibrationDataValid valid);
        Console.WriteLine("calibration data valid (default signal): " + valid);
        instr.NRClearNoiseCalibrationDatabase("");
        defaultModAcc.ValidateCalibrationData("", out valid);
        modAcc.ValidateCalibrationData("", out RFmxNRMXModAccCalibrationDataValid s1Valid);
        Console.WriteLine($"after the session's clear: default signal {valid}, s1 {s1Valid}");
        modAcc.ClearNoiseCalibrationDatabase();
        modAcc.ValidateCalibrationData("", out s1Valid);
        Console.WriteLine("after ModAcc's clear: s1 " + s1Valid);

        try
        {
            // s2 is requested here for the first first time. The general catch is needed because
            // driver errors are built as plain Exception objects, not as a narrower type.
            instr.GetNRSignalConfiguration("s2").ModAcc.Configuration.AutoLevel("", 10.0);
        }
        catch (Exception e)
        {
            // Replacing line breaks keeps a multi-line driver message on one console line.
            Console.WriteLine("driver error: " + e.Message.Replace(Environment.NewLine, " | "));
        }
    }
}
