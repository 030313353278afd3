/*
 * Fetches modulation-accuracy results over a gRPC session and returns them through ref parameters.
 * Each method makes one call into RFmxNRMXGrpcMethods with the _grpcSessionInfo field, the
 * selector string and the timeout, wraps that call in a lambda run by TestForError, and returns
 * the resulting int code unchanged. Results come back in three shapes: complex constellation
 * arrays, groups of double or sbyte arrays, and float traces loaded into an AnalogWaveform with x0
 * and dx timing. Outputs are written only when the code is non-negative, so on a negative code
 * every ref argument keeps the value the caller passed in.
 */
#pragma warning disable 1591

using System;

namespace NationalInstruments.RFmx.NRMX.Internal
{
	internal sealed partial class RFmxNRMXGrpcImpl
	{
		/// <summary>
		/// Fetches the PBCH DMRS RMS EVM per-subcarrier mean trace into a float waveform. It reuses
		/// the caller's waveform when one is passed and creates one when the argument is null.
		/// </summary>
		[System.Security.SecurityCritical]
		public int ModAccFetchPbchDmrsRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> pbchDmrsRmsEvmPerSubcarrierMean)
		{
			// The data goes into a local rather than straight into the ref parameter because C#
			// does not allow a lambda to use a ref parameter. The lambda captures this local, and
			// its contents are loaded into the waveform afterward.
			float[] pbchDmrsRmsEvmPerSubcarrierMeanData = null;
			int actualArraySize = 0;
			// x0 and dx start at zero only to satisfy definite assignment; the gRPC call sets them
			// through its out parameters before they are read.
			double x0 = 0, dx = 0;
			// The out and ref arguments inside the lambda refer to captured locals, so whatever
			// the gRPC method writes is visible in this method once the lambda has run.
			int errorCode = this.TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPBCHDMRSRMSEVMPerSubcarrierMeanTrace(this._grpcSessionInfo, selectorString, timeout, out x0, out dx, ref pbchDmrsRmsEvmPerSubcarrierMeanData, out actualArraySize));
			// Only a non-negative code counts as success. A negative one skips every write below,
			// leaving the caller's waveform with its previous samples and timing.
			if(errorCode >= 0)
			{
				// A null argument gets a new waveform sized from actualArraySize. A non-null one
				// is refilled in place, so every other holder of that same waveform object sees
				// the new data too.
				pbchDmrsRmsEvmPerSubcarrierMean = pbchDmrsRmsEvmPerSubcarrierMean ?? new AnalogWaveform<float>(actualArraySize);
				// Data and timing are loaded through the IAnalogWaveformService2 service that the
				// waveform hands out via IServiceProvider, because that service offers setters
				// that do not raise a change notification.
				var analogWaveformService2 = ((IServiceProvider)pbchDmrsRmsEvmPerSubcarrierMean).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
				// Both data and timing are set with the NoChangedEvent variants, so listeners
				// never see new samples paired with old timing. The single OnChanged call below
				// notifies them once both are in place.
				analogWaveformService2.LoadDataNoChangedEvent(pbchDmrsRmsEvmPerSubcarrierMeanData);
				// dx becomes the regular sample interval and x0 the offset of the first sample;
				// for example, x0 = 10 and dx = 2 place samples 0, 1 and 2 at 10, 12 and 14.
				analogWaveformService2.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
				// SampleCount is read after LoadDataNoChangedEvent, so the notified range covers
				// the newly loaded samples. With three samples, one TimingChanged notification
				// goes out starting at sample 0 with SampleCount 3.
				analogWaveformService2.OnChanged(0, pbchDmrsRmsEvmPerSubcarrierMean.SampleCount, NationalInstruments.Restricted.WaveformChangeType.TimingChanged);
			}
			// The code is returned as is whether or not it signaled success, and a failure leaves
			// the outputs silently untouched, so callers have to check it.
			return errorCode;
		}
		/// <summary>
		/// Same flow as the per-subcarrier fetch above, but a different gRPC call supplies the PBCH
		/// DMRS RMS EVM per-symbol mean trace with its own x0 and dx.
		/// </summary>
		[System.Security.SecurityCritical]
		public int ModAccFetchPbchDmrsRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> pbchDmrsRmsEvmPerSymbolMean)
		{
			float[] pbchDmrsRmsEvmPerSymbolMeanData = null;
			int actualArraySize = 0;
			double x0 = 0, dx = 0;
			int errorCode = this.TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPBCHDMRSRMSEVMPerSymbolMeanTrace(this._grpcSessionInfo, selectorString, timeout, out x0, out dx, ref pbchDmrsRmsEvmPerSymbolMeanData, out actualArraySize));
			if(errorCode >= 0)
			{
				// Assigning back to the ref parameter matters only in the null case, where it
				// hands the newly created waveform to the caller.
				pbchDmrsRmsEvmPerSymbolMean = pbchDmrsRmsEvmPerSymbolMean ?? new AnalogWaveform<float>(actualArraySize);
				var analogWaveformService2 = ((IServiceProvider)pbchDmrsRmsEvmPerSymbolMean).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
				analogWaveformService2.LoadDataNoChangedEvent(pbchDmrsRmsEvmPerSymbolMeanData);
				analogWaveformService2.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
				analogWaveformService2.OnChanged(0, pbchDmrsRmsEvmPerSymbolMean.SampleCount, NationalInstruments.Restricted.WaveformChangeType.TimingChanged);
			}
			return errorCode;
		}
		/// <summary>
		/// Fetches the PDSCH 8PSK constellation points as complex single-precision values. Unlike
		/// the trace fetches, it returns no x0 or dx, just a bare array.
		/// </summary>
		[System.Security.SecurityCritical]
		public int ModAccFetchPdsch8PskConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] psk8Constellation)
		{
			// The temp starts null, so after the call it holds whatever array the gRPC method
			// supplied. It is a separate local because the ref parameter cannot be used inside the
			// lambda.
			ComplexSingle[] tempPsk8ConstellationData = null;
			int actualArraySize = 0;
			int errorCode = this.TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPDSCH8PSKConstellationTrace(this._grpcSessionInfo, selectorString, timeout, ref tempPsk8ConstellationData, out actualArraySize));
			if(errorCode >= 0)
			{
				// The caller's reference is replaced with the fetched array, not copied into. An
				// array the caller allocated beforehand is dropped rather than filled, and its
				// length places no limit on the result.
				psk8Constellation = tempPsk8ConstellationData;
			}
			return errorCode;
		}
		/// <summary>
		/// Same pattern as the 8PSK fetch, calling the 1024QAM constellation method instead.
		/// </summary>
		[System.Security.SecurityCritical]
		public int ModAccFetchPdsch1024QamConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] qam1024Constellation)
		{
			ComplexSingle[] tempQam1024ConstellationData = null;
			int actualArraySize = 0;
			int errorCode = this.TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPDSCH1024QAMConstellationTrace(this._grpcSessionInfo, selectorString, timeout, ref tempQam1024ConstellationData, out actualArraySize));
			if(errorCode >= 0)
			{
				// On a negative code this line is skipped, so qam1024Constellation still holds
				// whatever the caller passed in, null included. Callers therefore can't tell a
				// failed fetch from the array alone.
				qam1024Constellation = tempQam1024ConstellationData;
			}
			return errorCode;
		}
		/// <summary>
		/// Fetches the PDSCH 16QAM constellation. Each modulation order has its own method and
		/// matching gRPC call rather than a shared parameter, so adding an order means adding both.
		/// </summary>
		[System.Security.SecurityCritical]
		public int ModAccFetchPdsch16QamConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] qam16Constellation)
		{
			ComplexSingle[] tempQam16ConstellationData = null;
			int actualArraySize = 0;
			int errorCode = this.TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPDSCH16QAMConstellationTrace(this._grpcSessionInfo, selectorString, timeout, ref tempQam16ConstellationData, out actualArraySize));
			if(errorCode >= 0)
			{
				qam16Constellation = tempQam16ConstellationData;
			}
			return errorCode;
		}
		/// <summary>
		/// Same temp-then-assign flow for the 256QAM constellation.
		/// </summary>
		[System.Security.SecurityCritical]
		public int ModAccFetchPdsch256QamConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] qam256Constellation)
		{
			ComplexSingle[] tempQam256ConstellationData = null;
			int actualArraySize = 0;
			int errorCode = this.TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPDSCH256QAMConstellationTrace(this._grpcSessionInfo, selectorString, timeout, ref tempQam256ConstellationData, out actualArraySize));
			if(errorCode >= 0)
			{
				qam256Constellation = tempQam256ConstellationData;
			}
			return errorCode;
		}
		/// <summary>
		/// Same flow for the 64QAM constellation. The selector string and timeout are forwarded
		/// unchanged, with no checks made on them here.
		/// </summary>
		[System.Security.SecurityCritical]
		public int ModAccFetchPdsch64QamConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] qam64Constellation)
		{
			ComplexSingle[] tempQam64ConstellationData = null;
			int actualArraySize = 0;
			int errorCode = this.TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPDSCH64QAMConstellationTrace(this._grpcSessionInfo, selectorString, timeout, ref tempQam64ConstellationData, out actualArraySize));
			if(errorCode >= 0)
			{
				qam64Constellation = tempQam64ConstellationData;
			}
			return errorCode;
		}
		/// <summary>
		/// Fetches the constellation for PDSCH data points, as opposed to the DMRS and PTRS
		/// constellation fetches further down.
		/// </summary>
		[System.Security.SecurityCritical]
		public int ModAccFetchPdschDataConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] pdschDataConstellation)
		{
			ComplexSingle[] tempPdschDataConstellationData = null;
			int actualArraySize = 0;
			int errorCode = this.TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPDSCHDataConstellationTrace(this._grpcSessionInfo, selectorString, timeout, ref tempPdschDataConstellationData, out actualArraySize));
			if(errorCode >= 0)
			{
				pdschDataConstellation = tempPdschDataConstellationData;
			}
			return errorCode;
		}
		/// <summary>
		/// Fetches two double arrays for PDSCH data, RMS EVM mean and peak EVM maximum, from a
		/// single gRPC call.
		/// </summary>
		[System.Security.SecurityCritical]
		public int ModAccFetchPdschDataEvmArray(string selectorString, double timeout, ref double[] pdschDataRmsEvmMean, ref double[] pdschDataPeakEvmMaximum)
		{
			// Each output has its own null-initialized temp because both are ref parameters that
			// the lambda cannot touch directly.
			double[] tempPdschDataRmsEvmMeanData = null;
			double[] tempPdschDataPeakEvmMaximumData = null;
			int actualArraySize = 0;
			// A single actualArraySize out parameter serves both arrays in this call.
			int errorCode = this.TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPDSCHDataEVMArray(this._grpcSessionInfo, selectorString, timeout, ref tempPdschDataRmsEvmMeanData, ref tempPdschDataPeakEvmMaximumData, out actualArraySize));
			if(errorCode >= 0)
			{
				// Both arrays are assigned under the same check. On success the caller gets a pair
				// from one fetch, and on failure neither changes, so the caller never holds one
				// new array beside one stale one.
				pdschDataRmsEvmMean = tempPdschDataRmsEvmMeanData;
				pdschDataPeakEvmMaximum = tempPdschDataPeakEvmMaximumData;
			}
			return errorCode;
		}
		/// <summary>
		/// Fetches demodulated PDSCH bits as an sbyte array, with the same replace-on-success rule
		/// as the constellation fetches.
		/// </summary>
		[System.Security.SecurityCritical]
		public int ModAccFetchPdschDemodulatedBits(string selectorString, double timeout, ref sbyte[] bits)
		{
			sbyte[] tempBitsData = null;
			int actualArraySize = 0;
			int errorCode = this.TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPDSCHDemodulatedBits(this._grpcSessionInfo, selectorString, timeout, ref tempBitsData, out actualArraySize));
			if(errorCode >= 0)
			{
				bits = tempBitsData;
			}
			return errorCode;
		}
		/// <summary>
		/// Fetches the PDSCH DMRS constellation points as a complex array.
		/// </summary>
		[System.Security.SecurityCritical]
		public int ModAccFetchPdschDmrsConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] pdschDmrsConstellation)
		{
			ComplexSingle[] tempPdschDmrsConstellationData = null;
			int actualArraySize = 0;
			int errorCode = this.TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPDSCHDMRSConstellationTrace(this._grpcSessionInfo, selectorString, timeout, ref tempPdschDmrsConstellationData, out actualArraySize));
			if(errorCode >= 0)
			{
				pdschDmrsConstellation = tempPdschDmrsConstellationData;
			}
			return errorCode;
		}
		/// <summary>
		/// Same two-array pattern as the PDSCH data EVM fetch, but for DMRS: RMS EVM mean and peak
		/// EVM maximum come from one call and are written together.
		/// </summary>
		[System.Security.SecurityCritical]
		public int ModAccFetchPdschDmrsEvmArray(string selectorString, double timeout, ref double[] pdschDmrsRmsEvmMean, ref double[] pdschDmrsPeakEvmMaximum)
		{
			double[] tempPdschDmrsRmsEvmMeanData = null;
			double[] tempPdschDmrsPeakEvmMaximumData = null;
			int actualArraySize = 0;
			int errorCode = this.TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPDSCHDMRSEVMArray(this._grpcSessionInfo, selectorString, timeout, ref tempPdschDmrsRmsEvmMeanData, ref tempPdschDmrsPeakEvmMaximumData, out actualArraySize));
			if(errorCode >= 0)
			{
				pdschDmrsRmsEvmMean = tempPdschDmrsRmsEvmMeanData;
				pdschDmrsPeakEvmMaximum = tempPdschDmrsPeakEvmMaximumData;
			}
			return errorCode;
		}
		/// <summary>
		/// Fetches the PDSCH PTRS constellation points.
		/// </summary>
		[System.Security.SecurityCritical]
		public int ModAccFetchPdschPtrsConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] pdschPtrsConstellation)
		{
			ComplexSingle[] tempPdschPtrsConstellationData = null;
			int actualArraySize = 0;
			int errorCode = this.TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPDSCHPTRSConstellationTrace(this._grpcSessionInfo, selectorString, timeout, ref tempPdschPtrsConstellationData, out actualArraySize));
			if(errorCode >= 0)
			{
				pdschPtrsConstellation = tempPdschPtrsConstellationData;
			}
			return errorCode;
		}
		/// <summary>
		/// PTRS counterpart of the two-array EVM fetch. On a negative code, both
		/// pdschPtrsRmsEvmMean and pdschPtrsPeakEvmMaximum keep their incoming values.
		/// </summary>
		[System.Security.SecurityCritical]
		public int ModAccFetchPdschPtrsEvmArray(string selectorString, double timeout, ref double[] pdschPtrsRmsEvmMean, ref double[] pdschPtrsPeakEvmMaximum)
		{
			double[] tempPdschPtrsRmsEvmMeanData = null;
			double[] tempPdschPtrsPeakEvmMaximumData = null;
			int actualArraySize = 0;
			int errorCode = this.TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPDSCHPTRSEVMArray(this._grpcSessionInfo, selectorString, timeout, ref tempPdschPtrsRmsEvmMeanData, ref tempPdschPtrsPeakEvmMaximumData, out actualArraySize));
			if(errorCode >= 0)
			{
				pdschPtrsRmsEvmMean = tempPdschPtrsRmsEvmMeanData;
				pdschPtrsPeakEvmMaximum = tempPdschPtrsPeakEvmMaximumData;
			}
			return errorCode;
		}
		/// <summary>
		/// Fetches the PDSCH QPSK constellation through the same temp-then-assign flow.
		/// </summary>
		[System.Security.SecurityCritical]
		public int ModAccFetchPdschQpskConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] qpskConstellation)
		{
			ComplexSingle[] tempQpskConstellationData = null;
			int actualArraySize = 0;
			int errorCode = this.TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPDSCHQPSKConstellationTrace(this._grpcSessionInfo, selectorString, timeout, ref tempQpskConstellationData, out actualArraySize));
			if(errorCode >= 0)
			{
				qpskConstellation = tempQpskConstellationData;
			}
			return errorCode;
		}
		/// <summary>
		/// Fetches mean symbol power for PDSCH data, DMRS and PTRS as three double arrays from one
		/// gRPC call.
		/// </summary>
		[System.Security.SecurityCritical]
		public int ModAccFetchPdschSymbolPowerArray(string selectorString, double timeout, ref double[] pdschDataPowerMean, ref double[] pdschDmrsPowerMean, ref double[] pdschPtrsPowerMean)
		{
			double[] tempPdschDataPowerMeanData = null;
			double[] tempPdschDmrsPowerMeanData = null;
			double[] tempPdschPtrsPowerMeanData = null;
			int actualArraySize = 0;
			int errorCode = this.TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPDSCHSymbolPowerArray(this._grpcSessionInfo, selectorString, timeout, ref tempPdschDataPowerMeanData, ref tempPdschDmrsPowerMeanData, ref tempPdschPtrsPowerMeanData, out actualArraySize));
			if(errorCode >= 0)
			{
				// All three assignments sit under one check. The caller therefore gets three
				// arrays from the same successful fetch, or all three stay as passed in.
				pdschDataPowerMean = tempPdschDataPowerMeanData;
				pdschDmrsPowerMean = tempPdschDmrsPowerMeanData;
				pdschPtrsPowerMean = tempPdschPtrsPowerMeanData;
			}
			return errorCode;
		}
		/// <summary>
		/// Fetches the peak EVM per-slot maximum trace into a float waveform. It follows the same
		/// order as the PBCH traces: null-or-reuse, then load, set timing and notify.
		/// </summary>
		[System.Security.SecurityCritical]
		public int ModAccFetchPeakEvmPerSlotMaximumTrace(string selectorString, double timeout, ref AnalogWaveform<float> peakEvmPerSlotMaximum)
		{
			float[] peakEvmPerSlotMaximumData = null;
			int actualArraySize = 0;
			double x0 = 0, dx = 0;
			int errorCode = this.TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPeakEVMPerSlotMaximumTrace(this._grpcSessionInfo, selectorString, timeout, out x0, out dx, ref peakEvmPerSlotMaximumData, out actualArraySize));
			if(errorCode >= 0)
			{
				// When a caller waveform is reused, the next two calls load new samples and timing
				// into it, while the object identity is carried over from the caller.
				peakEvmPerSlotMaximum = peakEvmPerSlotMaximum ?? new AnalogWaveform<float>(actualArraySize);
				var analogWaveformService2 = ((IServiceProvider)peakEvmPerSlotMaximum).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
				analogWaveformService2.LoadDataNoChangedEvent(peakEvmPerSlotMaximumData);
				analogWaveformService2.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
				analogWaveformService2.OnChanged(0, peakEvmPerSlotMaximum.SampleCount, NationalInstruments.Restricted.WaveformChangeType.TimingChanged);
			}
			return errorCode;
		}
		/// <summary>
		/// Fetches the peak EVM per-subcarrier maximum trace. The flow is identical, with a
		/// different gRPC method supplying data, x0 and dx.
		/// </summary>
		[System.Security.SecurityCritical]
		public int ModAccFetchPeakEvmPerSubcarrierMaximumTrace(string selectorString, double timeout, ref AnalogWaveform<float> peakEvmPerSubcarrierMaximum)
		{
			float[] peakEvmPerSubcarrierMaximumData = null;
			int actualArraySize = 0;
			double x0 = 0, dx = 0;
			int errorCode = this.TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPeakEVMPerSubcarrierMaximumTrace(this._grpcSessionInfo, selectorString, timeout, out x0, out dx, ref peakEvmPerSubcarrierMaximumData, out actualArraySize));
			if(errorCode >= 0)
			{
				peakEvmPerSubcarrierMaximum = peakEvmPerSubcarrierMaximum ?? new AnalogWaveform<float>(actualArraySize);
				var analogWaveformService2 = ((IServiceProvider)peakEvmPerSubcarrierMaximum).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
				analogWaveformService2.LoadDataNoChangedEvent(peakEvmPerSubcarrierMaximumData);
				analogWaveformService2.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
				analogWaveformService2.OnChanged(0, peakEvmPerSubcarrierMaximum.SampleCount, NationalInstruments.Restricted.WaveformChangeType.TimingChanged);
			}
			return errorCode;
		}
		/// <summary>
		/// Fetches the peak EVM per-symbol maximum trace as a float waveform.
		/// </summary>
		[System.Security.SecurityCritical]
		public int ModAccFetchPeakEvmPerSymbolMaximumTrace(string selectorString, double timeout, ref AnalogWaveform<float> peakEvmPerSymbolMaximum)
		{
			float[] peakEvmPerSymbolMaximumData = null;
			int actualArraySize = 0;
			double x0 = 0, dx = 0;
			int errorCode = this.TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPeakEVMPerSymbolMaximumTrace(this._grpcSessionInfo, selectorString, timeout, out x0, out dx, ref peakEvmPerSymbolMaximumData, out actualArraySize));
			if(errorCode >= 0)
			{
				// actualArraySize is read here only when the caller passed null, because the ??
				// operator short-circuits. A reused waveform is not resized from it.
				peakEvmPerSymbolMaximum = peakEvmPerSymbolMaximum ?? new AnalogWaveform<float>(actualArraySize);
				var analogWaveformService2 = ((IServiceProvider)peakEvmPerSymbolMaximum).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
				analogWaveformService2.LoadDataNoChangedEvent(peakEvmPerSymbolMaximumData);
				analogWaveformService2.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
				analogWaveformService2.OnChanged(0, peakEvmPerSymbolMaximum.SampleCount, NationalInstruments.Restricted.WaveformChangeType.TimingChanged);
			}
			return errorCode;
		}
		/// <summary>
		/// Fetches the PSS constellation as a complex array, replaced in the caller only on a
		/// non-negative code.
		/// </summary>
		[System.Security.SecurityCritical]
		public int ModAccFetchPssConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] pssConstellation)
		{
			ComplexSingle[] tempPssConstellationData = null;
			int actualArraySize = 0;
			int errorCode = this.TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPSSConstellationTrace(this._grpcSessionInfo, selectorString, timeout, ref tempPssConstellationData, out actualArraySize));
			if(errorCode >= 0)
			{
				pssConstellation = tempPssConstellationData;
			}
			return errorCode;
		}
		/// <summary>
		/// Two-array EVM fetch for PSS, whose outputs are written together or not at all.
		/// </summary>
		[System.Security.SecurityCritical]
		public int ModAccFetchPssEvmArray(string selectorString, double timeout, ref double[] pssRmsEvmMean, ref double[] pssPeakEvmMaximum)
		{
			double[] tempPssRmsEvmMeanData = null;
			double[] tempPssPeakEvmMaximumData = null;
			int actualArraySize = 0;
			int errorCode = this.TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPSSEVMArray(this._grpcSessionInfo, selectorString, timeout, ref tempPssRmsEvmMeanData, ref tempPssPeakEvmMaximumData, out actualArraySize));
			if(errorCode >= 0)
			{
				pssRmsEvmMean = tempPssRmsEvmMeanData;
				pssPeakEvmMaximum = tempPssPeakEvmMaximumData;
			}
			return errorCode;
		}
		/// <summary>
		/// Fetches the PSS RMS EVM per-subcarrier mean trace, along the same waveform path as the
		/// PBCH DMRS per-subcarrier fetch.
		/// </summary>
		[System.Security.SecurityCritical]
		public int ModAccFetchPssRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> pssRmsEvmPerSubcarrierMean)
		{
			float[] pssRmsEvmPerSubcarrierMeanData = null;
			int actualArraySize = 0;
			double x0 = 0, dx = 0;
			int errorCode = this.TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPSSRMSEVMPerSubcarrierMeanTrace(this._grpcSessionInfo, selectorString, timeout, out x0, out dx, ref pssRmsEvmPerSubcarrierMeanData, out actualArraySize));
			if(errorCode >= 0)
			{
				pssRmsEvmPerSubcarrierMean = pssRmsEvmPerSubcarrierMean ?? new AnalogWaveform<float>(actualArraySize);
				var analogWaveformService2 = ((IServiceProvider)pssRmsEvmPerSubcarrierMean).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
				analogWaveformService2.LoadDataNoChangedEvent(pssRmsEvmPerSubcarrierMeanData);
				analogWaveformService2.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
				analogWaveformService2.OnChanged(0, pssRmsEvmPerSubcarrierMean.SampleCount, NationalInstruments.Restricted.WaveformChangeType.TimingChanged);
			}
			return errorCode;
		}
		/// <summary>
		/// Fetches the PSS RMS EVM per-symbol mean trace into a float waveform.
		/// </summary>
		[System.Security.SecurityCritical]
		public int ModAccFetchPssRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> pssRmsEvmPerSymbolMean)
		{
			float[] pssRmsEvmPerSymbolMeanData = null;
			int actualArraySize = 0;
			double x0 = 0, dx = 0;
			// Every write sits after this line, so if an exception escapes this call, the caller's
			// waveform is left untouched.
			int errorCode = this.TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPSSRMSEVMPerSymbolMeanTrace(this._grpcSessionInfo, selectorString, timeout, out x0, out dx, ref pssRmsEvmPerSymbolMeanData, out actualArraySize));
			if(errorCode >= 0)
			{
				pssRmsEvmPerSymbolMean = pssRmsEvmPerSymbolMean ?? new AnalogWaveform<float>(actualArraySize);
				var analogWaveformService2 = ((IServiceProvider)pssRmsEvmPerSymbolMean).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
				analogWaveformService2.LoadDataNoChangedEvent(pssRmsEvmPerSymbolMeanData);
				analogWaveformService2.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
				analogWaveformService2.OnChanged(0, pssRmsEvmPerSymbolMean.SampleCount, NationalInstruments.Restricted.WaveformChangeType.TimingChanged);
			}
			return errorCode;
		}
		/// <summary>
		/// Fetches the PUSCH data constellation, the uplink counterpart of the PDSCH data
		/// constellation fetch.
		/// </summary>
		[System.Security.SecurityCritical]
		public int ModAccFetchPuschDataConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] puschDataConstellation)
		{
			ComplexSingle[] tempPuschDataConstellationData = null;
			int actualArraySize = 0;
			int errorCode = this.TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPUSCHDataConstellationTrace(this._grpcSessionInfo, selectorString, timeout, ref tempPuschDataConstellationData, out actualArraySize));
			if(errorCode >= 0)
			{
				puschDataConstellation = tempPuschDataConstellationData;
			}
			return errorCode;
		}
		/// <summary>
		/// Fetches demodulated PUSCH bits as an sbyte array, following the same rules as the PDSCH
		/// bits fetch.
		/// </summary>
		[System.Security.SecurityCritical]
		public int ModAccFetchPuschDemodulatedBits(string selectorString, double timeout, ref sbyte[] bits)
		{
			sbyte[] tempBitsData = null;
			int actualArraySize = 0;
			int errorCode = this.TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPUSCHDemodulatedBits(this._grpcSessionInfo, selectorString, timeout, ref tempBitsData, out actualArraySize));
			if(errorCode >= 0)
			{
				// On failure, bits keeps the caller's array, which may still hold bits from an
				// earlier successful fetch.
				bits = tempBitsData;
			}
			return errorCode;
		}
		/// <summary>
		/// Fetches the PUSCH DMRS constellation points.
		/// </summary>
		[System.Security.SecurityCritical]
		public int ModAccFetchPuschDmrsConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] puschDmrsConstellation)
		{
			ComplexSingle[] tempPuschDmrsConstellationData = null;
			int actualArraySize = 0;
			int errorCode = this.TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPUSCHDMRSConstellationTrace(this._grpcSessionInfo, selectorString, timeout, ref tempPuschDmrsConstellationData, out actualArraySize));
			if(errorCode >= 0)
			{
				puschDmrsConstellation = tempPuschDmrsConstellationData;
			}
			return errorCode;
		}
		/// <summary>
		/// Fetches the PUSCH PTRS constellation points.
		/// </summary>
		[System.Security.SecurityCritical]
		public int ModAccFetchPuschPtrsConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] puschPtrsConstellation)
		{
			ComplexSingle[] tempPuschPtrsConstellationData = null;
			int actualArraySize = 0;
			int errorCode = this.TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPUSCHPTRSConstellationTrace(this._grpcSessionInfo, selectorString, timeout, ref tempPuschPtrsConstellationData, out actualArraySize));
			if(errorCode >= 0)
			{
				puschPtrsConstellation = tempPuschPtrsConstellationData;
			}
			return errorCode;
		}
		/// <summary>
		/// Fetches the RMS EVM per-slot mean trace into a float waveform, the mean counterpart of
		/// the peak EVM per-slot maximum fetch above.
		/// </summary>
		[System.Security.SecurityCritical]
		public int ModAccFetchRmsEvmPerSlotMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> rmsEvmPerSlotMean)
		{
			float[] rmsEvmPerSlotMeanData = null;
			int actualArraySize = 0;
			double x0 = 0, dx = 0;
			int errorCode = this.TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchRMSEVMPerSlotMeanTrace(this._grpcSessionInfo, selectorString, timeout, out x0, out dx, ref rmsEvmPerSlotMeanData, out actualArraySize));
			if(errorCode >= 0)
			{
				rmsEvmPerSlotMean = rmsEvmPerSlotMean ?? new AnalogWaveform<float>(actualArraySize);
				var analogWaveformService2 = ((IServiceProvider)rmsEvmPerSlotMean).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
				analogWaveformService2.LoadDataNoChangedEvent(rmsEvmPerSlotMeanData);
				analogWaveformService2.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
				analogWaveformService2.OnChanged(0, rmsEvmPerSlotMean.SampleCount, NationalInstruments.Restricted.WaveformChangeType.TimingChanged);
			}
			return errorCode;
		}
		/// <summary>
		/// Fetches the RMS EVM per-subcarrier mean trace. Like every trace fetch here, it reports
		/// failure only through the returned code, never by clearing the waveform.
		/// </summary>
		[System.Security.SecurityCritical]
		public int ModAccFetchRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> rmsEvmPerSubcarrierMean)
		{
			float[] rmsEvmPerSubcarrierMeanData = null;
			int actualArraySize = 0;
			double x0 = 0, dx = 0;
			int errorCode = this.TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchRMSEVMPerSubcarrierMeanTrace(this._grpcSessionInfo, selectorString, timeout, out x0, out dx, ref rmsEvmPerSubcarrierMeanData, out actualArraySize));
			if(errorCode >= 0)
			{
				rmsEvmPerSubcarrierMean = rmsEvmPerSubcarrierMean ?? new AnalogWaveform<float>(actualArraySize);
				var analogWaveformService2 = ((IServiceProvider)rmsEvmPerSubcarrierMean).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
				analogWaveformService2.LoadDataNoChangedEvent(rmsEvmPerSubcarrierMeanData);
				analogWaveformService2.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
				// OnChanged runs only on success, so listeners on the caller's waveform get no
				// event for a failed fetch.
				analogWaveformService2.OnChanged(0, rmsEvmPerSubcarrierMean.SampleCount, NationalInstruments.Restricted.WaveformChangeType.TimingChanged);
			}
			return errorCode;
		}
	}
}
