/*
 * Forwards NR trace and spectrum fetch requests to RFmxNRMXGrpcMethods over the session in
 * _grpcSessionInfo, either directly or through _interceptor. Every method follows the same
 * pattern. When no interceptor is set, the gRPC helper fills the out values and the caller's
 * arrays directly. Otherwise the call is wrapped in a delegate and passed to
 * _interceptor.GrpcInterceptors, along with the instrument handle, the session name and an
 * RFmxNRGrpcMethod tag naming the operation. None of the methods keeps state of its own; all read
 * the shared fields _grpcSessionInfo, _interceptor, _rfmxInstrHandle and _instrSessionName.
 */
using System;
using System.Security;
using NationalInstruments.Restricted;
using NationalInstruments.RFmx.InstrMX.Internal;
using NationalInstruments.RFmx.InstrMX.Grpc.Internal;
using NationalInstruments.RFmx.NRGrpc.Internal;
namespace NationalInstruments.RFmx.NRMX.Internal
{
    internal sealed partial class RFmxNRMXGrpcImpl : RFmxNRMXSubObject, IRFmxNRMXImpl, IDisposable, IGrpcConnectionObserver
    {
        /// <summary>
        /// Fetches one float trace, the x0 and dx values and actualArraySize for the given selector
        /// and timeout. The int returned is the status code from whichever branch ran. This method
        /// neither checks that status nor throws on it.
        /// </summary>
        public int ModAccFetchRMSEVMHighPerSymbolMeanTrace(string selectorString, double timeout, out double x0, out double dx, float[] rmsEvmHighPerSymbolMeanData, int rmsEvmHighPerSymbolMeanDataSize, out int actualArraySize)
        {
            // Both branches assign __result, so the definite-assignment check passes without an
            // initializer.
            int __result;
            {
                // With no interceptor, the call goes straight to the gRPC helper and the out
                // parameters are bound to it directly.
                if (_interceptor is null)
                {
                    // Out parameters can be passed through here because no lambda is involved. The
                    // array is passed by ref, but the public parameter is not. Only writes into
                    // the caller's existing array reach the caller; a reference assigned by the
                    // helper stays local to this method.
                    __result = (int)RFmxNRMXGrpcMethods.ModAccFetchRMSEVMHighPerSymbolMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref rmsEvmHighPerSymbolMeanData, out actualArraySize);
                }
                else
                {
                    // C# does not allow out parameters inside a lambda, so the lambda writes into
                    // these locals instead. They need starting values because writes inside a
                    // lambda do not count toward definite assignment where the locals are read
                    // after the call. If the interceptor never runs the delegate, the caller
                    // receives x0 = 0.0, dx = 0.0 and actualArraySize = 0.
                    double x0Value = 0.0;
                    double dxValue = 0.0;
                    int actualArraySizeValue = 0;
                    // The interceptor receives this object, the instrument handle, the session
                    // name, the RFmxNRGrpcMethod tag and a deferred delegate that makes the real
                    // call. Whether and when the delegate runs is up to the interceptor, and its
                    // return value becomes __result.
                    __result = _interceptor.GrpcInterceptors(this, _rfmxInstrHandle, _instrSessionName, RFmxNRGrpcMethod.ModAccFetchRMSEVMHighPerSymbolMeanTrace, () => RFmxNRMXGrpcMethods.ModAccFetchRMSEVMHighPerSymbolMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0Value, out dxValue, ref rmsEvmHighPerSymbolMeanData, out actualArraySizeValue));
                    // The copy-out runs only after GrpcInterceptors returns, so the caller sees
                    // whatever the locals hold at that point. If the delegate runs twice, the
                    // second run's values win.
                    x0 = x0Value;
                    dx = dxValue;
                    actualArraySize = actualArraySizeValue;
                }
            }

            // __result is already an int, so this cast leaves the value unchanged.
            return (int)__result;
        }

        /// <summary>
        /// Same shape as the high per-symbol fetch, differing only in the helper and the tag. The
        /// interceptor sees only the tag, not which helper the delegate calls, so the tag in the
        /// else branch must stay matched to the helper.
        /// </summary>
        public int ModAccFetchRMSEVMLowPerSymbolMeanTrace(string selectorString, double timeout, out double x0, out double dx, float[] rmsEvmLowPerSymbolMeanData, int rmsEvmLowPerSymbolMeanDataSize, out int actualArraySize)
        {
            int __result;
            {
                if (_interceptor is null)
                {
                    // The helper's status is cast to int on this path. The interceptor branch
                    // assigns GrpcInterceptors' result without a cast.
                    __result = (int)RFmxNRMXGrpcMethods.ModAccFetchRMSEVMLowPerSymbolMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref rmsEvmLowPerSymbolMeanData, out actualArraySize);
                }
                else
                {
                    double x0Value = 0.0;
                    double dxValue = 0.0;
                    int actualArraySizeValue = 0;
                    // The lambda captures selectorString, timeout and the data array along with
                    // the three locals. They stay reachable for as long as the interceptor holds
                    // the delegate.
                    __result = _interceptor.GrpcInterceptors(this, _rfmxInstrHandle, _instrSessionName, RFmxNRGrpcMethod.ModAccFetchRMSEVMLowPerSymbolMeanTrace, () => RFmxNRMXGrpcMethods.ModAccFetchRMSEVMLowPerSymbolMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0Value, out dxValue, ref rmsEvmLowPerSymbolMeanData, out actualArraySizeValue));
                    x0 = x0Value;
                    dx = dxValue;
                    actualArraySize = actualArraySizeValue;
                }
            }

            return (int)__result;
        }

        /// <summary>
        /// Returns its trace through the same x0, dx and actualArraySize outputs as the EVM fetches
        /// above.
        /// </summary>
        public int ModAccFetchTransientPeriodLocationsTrace(string selectorString, double timeout, out double x0, out double dx, float[] transientPeriodLocationsData, int transientPeriodLocationsDataSize, out int actualArraySize)
        {
            int __result;
            {
                if (_interceptor is null)
                {
                    __result = (int)RFmxNRMXGrpcMethods.ModAccFetchTransientPeriodLocationsTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref transientPeriodLocationsData, out actualArraySize);
                }
                else
                {
                    double x0Value = 0.0;
                    double dxValue = 0.0;
                    int actualArraySizeValue = 0;
                    // Both branches pass the same arguments in the same order. When a parameter is
                    // added, change the direct call and the lambda together, or the intercepted
                    // and direct paths will send different requests.
                    __result = _interceptor.GrpcInterceptors(this, _rfmxInstrHandle, _instrSessionName, RFmxNRGrpcMethod.ModAccFetchTransientPeriodLocationsTrace, () => RFmxNRMXGrpcMethods.ModAccFetchTransientPeriodLocationsTrace(_grpcSessionInfo, selectorString, timeout, out x0Value, out dxValue, ref transientPeriodLocationsData, out actualArraySizeValue));
                    x0 = x0Value;
                    dx = dxValue;
                    actualArraySize = actualArraySizeValue;
                }
            }

            return (int)__result;
        }

        /// <summary>
        /// Fetches the PUSCH phase offset trace. As with every method here, a nonzero or failing
        /// status is handed back unchanged rather than turned into an exception.
        /// </summary>
        public int ModAccFetchPUSCHPhaseOffsetTrace(string selectorString, double timeout, out double x0, out double dx, float[] puschPhaseOffsetData, int puschPhaseOffsetDataSize, out int actualArraySize)
        {
            int __result;
            {
                if (_interceptor is null)
                {
                    __result = (int)RFmxNRMXGrpcMethods.ModAccFetchPUSCHPhaseOffsetTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref puschPhaseOffsetData, out actualArraySize);
                }
                else
                {
                    double x0Value = 0.0;
                    double dxValue = 0.0;
                    int actualArraySizeValue = 0;
                    // The tag ModAccFetchPUSCHPhaseOffsetTrace pairs with the helper of the same
                    // name. Copying a neighbouring method without updating both would report one
                    // operation to the interceptor while running another.
                    __result = _interceptor.GrpcInterceptors(this, _rfmxInstrHandle, _instrSessionName, RFmxNRGrpcMethod.ModAccFetchPUSCHPhaseOffsetTrace, () => RFmxNRMXGrpcMethods.ModAccFetchPUSCHPhaseOffsetTrace(_grpcSessionInfo, selectorString, timeout, out x0Value, out dxValue, ref puschPhaseOffsetData, out actualArraySizeValue));
                    x0 = x0Value;
                    dx = dxValue;
                    actualArraySize = actualArraySizeValue;
                }
            }

            return (int)__result;
        }

        /// <summary>
        /// Fetches the per-slot maximum frequency error trace. Its out parameters and array
        /// handling follow the same rules as the fetches above.
        /// </summary>
        public int ModAccFetchFrequencyErrorPerSlotMaximumTrace(string selectorString, double timeout, out double x0, out double dx, float[] frequencyErrorPerSlotMaximumData, int frequencyErrorPerSlotMaximumDataSize, out int actualArraySize)
        {
            int __result;
            {
                if (_interceptor is null)
                {
                    __result = (int)RFmxNRMXGrpcMethods.ModAccFetchFrequencyErrorPerSlotMaximumTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref frequencyErrorPerSlotMaximumData, out actualArraySize);
                }
                else
                {
                    double x0Value = 0.0;
                    double dxValue = 0.0;
                    int actualArraySizeValue = 0;
                    // The lambda's out targets are the local copies, never x0, dx or
                    // actualArraySize themselves. Only the three assignments that follow publish
                    // them to the caller.
                    __result = _interceptor.GrpcInterceptors(this, _rfmxInstrHandle, _instrSessionName, RFmxNRGrpcMethod.ModAccFetchFrequencyErrorPerSlotMaximumTrace, () => RFmxNRMXGrpcMethods.ModAccFetchFrequencyErrorPerSlotMaximumTrace(_grpcSessionInfo, selectorString, timeout, out x0Value, out dxValue, ref frequencyErrorPerSlotMaximumData, out actualArraySizeValue));
                    x0 = x0Value;
                    dx = dxValue;
                    actualArraySize = actualArraySizeValue;
                }
            }

            return (int)__result;
        }

        /// <summary>
        /// Three arrays come back from one request and share a single actualArraySize. There is no
        /// separate count for the lower and upper mask buffers.
        /// </summary>
        public int ModAccFetchSpectralFlatnessTrace(string selectorString, double timeout, out double x0, out double dx, float[] spectralFlatnessData, int spectralFlatnessDataSize, float[] spectralFlatnessLowerMaskData, int spectralFlatnessLowerMaskDataSize, float[] spectralFlatnessUpperMaskData, int spectralFlatnessUpperMaskDataSize, out int actualArraySize)
        {
            int __result;
            {
                if (_interceptor is null)
                {
                    // The arrays go to the helper in data, lower-mask, upper-mask order. All three
                    // are float[], so swapping two would still compile but would put mask values
                    // into the wrong buffer.
                    __result = (int)RFmxNRMXGrpcMethods.ModAccFetchSpectralFlatnessTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref spectralFlatnessData, ref spectralFlatnessLowerMaskData, ref spectralFlatnessUpperMaskData, out actualArraySize);
                }
                else
                {
                    double x0Value = 0.0;
                    double dxValue = 0.0;
                    int actualArraySizeValue = 0;
                    // The intercepted call captures all three arrays. Any in-place writes the
                    // helper makes into them are already in the caller's arrays when
                    // GrpcInterceptors returns.
                    __result = _interceptor.GrpcInterceptors(this, _rfmxInstrHandle, _instrSessionName, RFmxNRGrpcMethod.ModAccFetchSpectralFlatnessTrace, () => RFmxNRMXGrpcMethods.ModAccFetchSpectralFlatnessTrace(_grpcSessionInfo, selectorString, timeout, out x0Value, out dxValue, ref spectralFlatnessData, ref spectralFlatnessLowerMaskData, ref spectralFlatnessUpperMaskData, out actualArraySizeValue));
                    x0 = x0Value;
                    dx = dxValue;
                    actualArraySize = actualArraySizeValue;
                }
            }

            return (int)__result;
        }

        /// <summary>
        /// Fetches the SSS per-subcarrier mean trace. It pairs with the per-symbol variant below,
        /// which uses the same layout.
        /// </summary>
        public int ModAccFetchSSSRMSEVMPerSubcarrierMeanTrace(string selectorString, double timeout, out double x0, out double dx, float[] sssRmsEvmPerSubcarrierMeanData, int sssRmsEvmPerSubcarrierMeanDataSize, out int actualArraySize)
        {
            int __result;
            {
                if (_interceptor is null)
                {
                    __result = (int)RFmxNRMXGrpcMethods.ModAccFetchSSSRMSEVMPerSubcarrierMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref sssRmsEvmPerSubcarrierMeanData, out actualArraySize);
                }
                else
                {
                    double x0Value = 0.0;
                    double dxValue = 0.0;
                    int actualArraySizeValue = 0;
                    // The per-subcarrier tag must stay distinct from the per-symbol tag, because
                    // the interceptor tells the two requests apart only by this value.
                    __result = _interceptor.GrpcInterceptors(this, _rfmxInstrHandle, _instrSessionName, RFmxNRGrpcMethod.ModAccFetchSSSRMSEVMPerSubcarrierMeanTrace, () => RFmxNRMXGrpcMethods.ModAccFetchSSSRMSEVMPerSubcarrierMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0Value, out dxValue, ref sssRmsEvmPerSubcarrierMeanData, out actualArraySizeValue));
                    x0 = x0Value;
                    dx = dxValue;
                    actualArraySize = actualArraySizeValue;
                }
            }

            return (int)__result;
        }

        /// <summary>
        /// Fetches the SSS per-symbol mean trace. It differs from the per-subcarrier method only in
        /// the helper and the tag.
        /// </summary>
        public int ModAccFetchSSSRMSEVMPerSymbolMeanTrace(string selectorString, double timeout, out double x0, out double dx, float[] sssRmsEvmPerSymbolMeanData, int sssRmsEvmPerSymbolMeanDataSize, out int actualArraySize)
        {
            int __result;
            {
                if (_interceptor is null)
                {
                    __result = (int)RFmxNRMXGrpcMethods.ModAccFetchSSSRMSEVMPerSymbolMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref sssRmsEvmPerSymbolMeanData, out actualArraySize);
                }
                else
                {
                    double x0Value = 0.0;
                    double dxValue = 0.0;
                    int actualArraySizeValue = 0;
                    __result = _interceptor.GrpcInterceptors(this, _rfmxInstrHandle, _instrSessionName, RFmxNRGrpcMethod.ModAccFetchSSSRMSEVMPerSymbolMeanTrace, () => RFmxNRMXGrpcMethods.ModAccFetchSSSRMSEVMPerSymbolMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0Value, out dxValue, ref sssRmsEvmPerSymbolMeanData, out actualArraySizeValue));
                    x0 = x0Value;
                    dx = dxValue;
                    actualArraySize = actualArraySizeValue;
                }
            }

            return (int)__result;
        }

        /// <summary>
        /// Fetches the IQ gain imbalance per-subcarrier mean trace into the caller's float array.
        /// </summary>
        public int ModAccFetchIQGainImbalancePerSubcarrierMeanTrace(string selectorString, double timeout, out double x0, out double dx, float[] IQGainImbalancePerSubcarrierMeanData, int IQGainImbalancePerSubcarrierMeanDataSize, out int actualArraySize)
        {
            int __result;
            {
                if (_interceptor is null)
                {
                    __result = (int)RFmxNRMXGrpcMethods.ModAccFetchIQGainImbalancePerSubcarrierMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref IQGainImbalancePerSubcarrierMeanData, out actualArraySize);
                }
                else
                {
                    double x0Value = 0.0;
                    double dxValue = 0.0;
                    int actualArraySizeValue = 0;
                    // The parameter name starts with a capital letter but is used exactly as any
                    // other captured array.
                    __result = _interceptor.GrpcInterceptors(this, _rfmxInstrHandle, _instrSessionName, RFmxNRGrpcMethod.ModAccFetchIQGainImbalancePerSubcarrierMeanTrace, () => RFmxNRMXGrpcMethods.ModAccFetchIQGainImbalancePerSubcarrierMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0Value, out dxValue, ref IQGainImbalancePerSubcarrierMeanData, out actualArraySizeValue));
                    x0 = x0Value;
                    dx = dxValue;
                    actualArraySize = actualArraySizeValue;
                }
            }

            return (int)__result;
        }

        /// <summary>
        /// Fetches the IQ quadrature error per-subcarrier mean trace, following the same
        /// single-array pattern as the gain-imbalance fetch.
        /// </summary>
        public int ModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(string selectorString, double timeout, out double x0, out double dx, float[] IQQuadratureErrorPerSubcarrierMeanData, int IQQuadratureErrorPerSubcarrierMeanDataSize, out int actualArraySize)
        {
            int __result;
            {
                if (_interceptor is null)
                {
                    __result = (int)RFmxNRMXGrpcMethods.ModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref IQQuadratureErrorPerSubcarrierMeanData, out actualArraySize);
                }
                else
                {
                    double x0Value = 0.0;
                    double dxValue = 0.0;
                    int actualArraySizeValue = 0;
                    __result = _interceptor.GrpcInterceptors(this, _rfmxInstrHandle, _instrSessionName, RFmxNRGrpcMethod.ModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace, () => RFmxNRMXGrpcMethods.ModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0Value, out dxValue, ref IQQuadratureErrorPerSubcarrierMeanData, out actualArraySizeValue));
                    x0 = x0Value;
                    dx = dxValue;
                    actualArraySize = actualArraySizeValue;
                }
            }

            return (int)__result;
        }

        /// <summary>
        /// The only fetch shape here with an extra input, traceIndex. It goes to the helper between
        /// timeout and x0 on both branches.
        /// </summary>
        public int ACPFetchAbsolutePowersTrace(string selectorString, double timeout, int traceIndex, out double x0, out double dx, float[] absolutePowersTraceData, int absolutePowersTraceDataSize, out int actualArraySize)
        {
            int __result;
            {
                if (_interceptor is null)
                {
                    __result = (int)RFmxNRMXGrpcMethods.ACPFetchAbsolutePowersTrace(_grpcSessionInfo, selectorString, timeout, traceIndex, out x0, out dx, ref absolutePowersTraceData, out actualArraySize);
                }
                else
                {
                    double x0Value = 0.0;
                    double dxValue = 0.0;
                    int actualArraySizeValue = 0;
                    // traceIndex is a plain value parameter, so the lambda captures it as is. No
                    // local copy or copy-back is needed, unlike the out values.
                    __result = _interceptor.GrpcInterceptors(this, _rfmxInstrHandle, _instrSessionName, RFmxNRGrpcMethod.ACPFetchAbsolutePowersTrace, () => RFmxNRMXGrpcMethods.ACPFetchAbsolutePowersTrace(_grpcSessionInfo, selectorString, timeout, traceIndex, out x0Value, out dxValue, ref absolutePowersTraceData, out actualArraySizeValue));
                    x0 = x0Value;
                    dx = dxValue;
                    actualArraySize = actualArraySizeValue;
                }
            }

            return (int)__result;
        }

        /// <summary>
        /// Mirrors the absolute-powers fetch, with its own helper and tag. traceIndex goes in the
        /// same argument position.
        /// </summary>
        public int ACPFetchRelativePowersTrace(string selectorString, double timeout, int traceIndex, out double x0, out double dx, float[] relativePowersTraceData, int relativePowersTraceDataSize, out int actualArraySize)
        {
            int __result;
            {
                if (_interceptor is null)
                {
                    __result = (int)RFmxNRMXGrpcMethods.ACPFetchRelativePowersTrace(_grpcSessionInfo, selectorString, timeout, traceIndex, out x0, out dx, ref relativePowersTraceData, out actualArraySize);
                }
                else
                {
                    double x0Value = 0.0;
                    double dxValue = 0.0;
                    int actualArraySizeValue = 0;
                    __result = _interceptor.GrpcInterceptors(this, _rfmxInstrHandle, _instrSessionName, RFmxNRGrpcMethod.ACPFetchRelativePowersTrace, () => RFmxNRMXGrpcMethods.ACPFetchRelativePowersTrace(_grpcSessionInfo, selectorString, timeout, traceIndex, out x0Value, out dxValue, ref relativePowersTraceData, out actualArraySizeValue));
                    x0 = x0Value;
                    dx = dxValue;
                    actualArraySize = actualArraySizeValue;
                }
            }

            return (int)__result;
        }

        /// <summary>
        /// Unlike the two ACP trace fetches above, this spectrum fetch takes no traceIndex.
        /// </summary>
        public int ACPFetchSpectrum(string selectorString, double timeout, out double x0, out double dx, float[] spectrumData, int spectrumDataSize, out int actualArraySize)
        {
            int __result;
            {
                if (_interceptor is null)
                {
                    __result = (int)RFmxNRMXGrpcMethods.ACPFetchSpectrum(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref spectrumData, out actualArraySize);
                }
                else
                {
                    double x0Value = 0.0;
                    double dxValue = 0.0;
                    int actualArraySizeValue = 0;
                    __result = _interceptor.GrpcInterceptors(this, _rfmxInstrHandle, _instrSessionName, RFmxNRGrpcMethod.ACPFetchSpectrum, () => RFmxNRMXGrpcMethods.ACPFetchSpectrum(_grpcSessionInfo, selectorString, timeout, out x0Value, out dxValue, ref spectrumData, out actualArraySizeValue));
                    x0 = x0Value;
                    dx = dxValue;
                    actualArraySize = actualArraySizeValue;
                }
            }

            return (int)__result;
        }

        /// <summary>
        /// Fetches the TXP power trace into powerData through the same direct-or-intercepted
        /// choice.
        /// </summary>
        public int TXPFetchPowerTrace(string selectorString, double timeout, out double x0, out double dx, float[] powerData, int powerDataSize, out int actualArraySize)
        {
            int __result;
            {
                if (_interceptor is null)
                {
                    __result = (int)RFmxNRMXGrpcMethods.TXPFetchPowerTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref powerData, out actualArraySize);
                }
                else
                {
                    double x0Value = 0.0;
                    double dxValue = 0.0;
                    int actualArraySizeValue = 0;
                    __result = _interceptor.GrpcInterceptors(this, _rfmxInstrHandle, _instrSessionName, RFmxNRGrpcMethod.TXPFetchPowerTrace, () => RFmxNRMXGrpcMethods.TXPFetchPowerTrace(_grpcSessionInfo, selectorString, timeout, out x0Value, out dxValue, ref powerData, out actualArraySizeValue));
                    x0 = x0Value;
                    dx = dxValue;
                    actualArraySize = actualArraySizeValue;
                }
            }

            return (int)__result;
        }

        /// <summary>
        /// Returns the signal power trace and the absolute limit trace together. One
        /// actualArraySize covers both arrays.
        /// </summary>
        public int PVTFetchSignalPowerTrace(string selectorString, double timeout, out double x0, out double dx, float[] signalPowerData, int signalPowerDataSize, float[] absoluteLimitData, int absoluteLimitDataSize, out int actualArraySize)
        {
            int __result;
            {
                if (_interceptor is null)
                {
                    // signalPowerData comes before absoluteLimitData in the helper call. Both are
                    // float[], so this order is not checked by the compiler.
                    __result = (int)RFmxNRMXGrpcMethods.PVTFetchSignalPowerTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref signalPowerData, ref absoluteLimitData, out actualArraySize);
                }
                else
                {
                    double x0Value = 0.0;
                    double dxValue = 0.0;
                    int actualArraySizeValue = 0;
                    __result = _interceptor.GrpcInterceptors(this, _rfmxInstrHandle, _instrSessionName, RFmxNRGrpcMethod.PVTFetchSignalPowerTrace, () => RFmxNRMXGrpcMethods.PVTFetchSignalPowerTrace(_grpcSessionInfo, selectorString, timeout, out x0Value, out dxValue, ref signalPowerData, ref absoluteLimitData, out actualArraySizeValue));
                    x0 = x0Value;
                    dx = dxValue;
                    actualArraySize = actualArraySizeValue;
                }
            }

            return (int)__result;
        }

        /// <summary>
        /// Single-array PVT fetch of the windowed signal power, without a limit trace.
        /// </summary>
        public int PVTFetchWindowedSignalPowerTrace(string selectorString, double timeout, out double x0, out double dx, float[] windowedSignalPowerData, int windowedSignalPowerDataSize, out int actualArraySize)
        {
            int __result;
            {
                if (_interceptor is null)
                {
                    __result = (int)RFmxNRMXGrpcMethods.PVTFetchWindowedSignalPowerTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref windowedSignalPowerData, out actualArraySize);
                }
                else
                {
                    double x0Value = 0.0;
                    double dxValue = 0.0;
                    int actualArraySizeValue = 0;
                    __result = _interceptor.GrpcInterceptors(this, _rfmxInstrHandle, _instrSessionName, RFmxNRGrpcMethod.PVTFetchWindowedSignalPowerTrace, () => RFmxNRMXGrpcMethods.PVTFetchWindowedSignalPowerTrace(_grpcSessionInfo, selectorString, timeout, out x0Value, out dxValue, ref windowedSignalPowerData, out actualArraySizeValue));
                    x0 = x0Value;
                    dx = dxValue;
                    actualArraySize = actualArraySizeValue;
                }
            }

            return (int)__result;
        }

        /// <summary>
        /// Fetches the OBW spectrum, with the same parameter list as the ACP and CHP spectrum
        /// fetches but its own helper and tag.
        /// </summary>
        public int OBWFetchSpectrum(string selectorString, double timeout, out double x0, out double dx, float[] spectrumData, int spectrumDataSize, out int actualArraySize)
        {
            int __result;
            {
                if (_interceptor is null)
                {
                    __result = (int)RFmxNRMXGrpcMethods.OBWFetchSpectrum(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref spectrumData, out actualArraySize);
                }
                else
                {
                    double x0Value = 0.0;
                    double dxValue = 0.0;
                    int actualArraySizeValue = 0;
                    __result = _interceptor.GrpcInterceptors(this, _rfmxInstrHandle, _instrSessionName, RFmxNRGrpcMethod.OBWFetchSpectrum, () => RFmxNRMXGrpcMethods.OBWFetchSpectrum(_grpcSessionInfo, selectorString, timeout, out x0Value, out dxValue, ref spectrumData, out actualArraySizeValue));
                    x0 = x0Value;
                    dx = dxValue;
                    actualArraySize = actualArraySizeValue;
                }
            }

            return (int)__result;
        }

        /// <summary>
        /// Returns the spectrum together with the composite mask. Both arrays share one
        /// actualArraySize and follow the data-then-mask order.
        /// </summary>
        public int SEMFetchSpectrum(string selectorString, double timeout, out double x0, out double dx, float[] spectrumData, int spectrumDataSize, float[] compositeMaskData, int compositeMaskDataSize, out int actualArraySize)
        {
            int __result;
            {
                if (_interceptor is null)
                {
                    __result = (int)RFmxNRMXGrpcMethods.SEMFetchSpectrum(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref spectrumData, ref compositeMaskData, out actualArraySize);
                }
                else
                {
                    double x0Value = 0.0;
                    double dxValue = 0.0;
                    int actualArraySizeValue = 0;
                    // The lambda captures both arrays and the three locals. x0, dx and
                    // actualArraySize are written only after the interceptor hands back control.
                    __result = _interceptor.GrpcInterceptors(this, _rfmxInstrHandle, _instrSessionName, RFmxNRGrpcMethod.SEMFetchSpectrum, () => RFmxNRMXGrpcMethods.SEMFetchSpectrum(_grpcSessionInfo, selectorString, timeout, out x0Value, out dxValue, ref spectrumData, ref compositeMaskData, out actualArraySizeValue));
                    x0 = x0Value;
                    dx = dxValue;
                    actualArraySize = actualArraySizeValue;
                }
            }

            return (int)__result;
        }

        /// <summary>
        /// Fetches the CHP spectrum, the last of the single-array spectrum fetches.
        /// </summary>
        public int CHPFetchSpectrum(string selectorString, double timeout, out double x0, out double dx, float[] spectrumData, int spectrumDataSize, out int actualArraySize)
        {
            int __result;
            {
                if (_interceptor is null)
                {
                    __result = (int)RFmxNRMXGrpcMethods.CHPFetchSpectrum(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref spectrumData, out actualArraySize);
                }
                else
                {
                    double x0Value = 0.0;
                    double dxValue = 0.0;
                    int actualArraySizeValue = 0;
                    __result = _interceptor.GrpcInterceptors(this, _rfmxInstrHandle, _instrSessionName, RFmxNRGrpcMethod.CHPFetchSpectrum, () => RFmxNRMXGrpcMethods.CHPFetchSpectrum(_grpcSessionInfo, selectorString, timeout, out x0Value, out dxValue, ref spectrumData, out actualArraySizeValue));
                    x0 = x0Value;
                    dx = dxValue;
                    actualArraySize = actualArraySizeValue;
                }
            }

            // Returns the status code unchanged; checking it is left to the caller.
            return (int)__result;
        }
    }
}
