// Part of the device server stand-in: the session-level service and the NR service. Each RPC the
// library reaches forwards to the driver stand-in; the others stay unimplemented.
using System;
using System.Linq;
using System.Threading.Tasks;
using Grpc.Core;
using NationalInstruments.Grpc.NiRFmxNR;
using NationalInstruments.RFmx.InstrGrpc.Internal;

namespace NationalInstruments.DeviceServer
{
    internal sealed class InstrService : RFmxInstr.RFmxInstrBase
    {
        public override Task<InitializeResponse> Initialize(InitializeRequest request, ServerCallContext context)
        {
            IntPtr handle;
            int status = Driver.Check(IntPtr.Zero, Driver.OpenSession(request.ResourceName, request.OptionString, out handle));
            return Task.FromResult(new InitializeResponse { Status = status, Instrument = Driver.AddSession(handle) });
        }

        public override Task<StatusResponse> Close(CloseRequest request, ServerCallContext context)
        {
            IntPtr handle = Driver.RemoveSession(request.Instrument);
            return Task.FromResult(new StatusResponse { Status = Driver.Check(handle, Driver.CloseSession(handle)) });
        }

        public override Task<ExistsResponse> CheckIfSignalExists(NameRequest request, ServerCallContext context)
        {
            IntPtr handle = Driver.Handle(request.Instrument);
            int exists, personality;
            int status = Driver.Check(handle, Driver.CheckIfSignalExists(handle, request.Name, out exists, out personality));
            return Task.FromResult(new ExistsResponse { Status = status, Exists = exists != 0, Personality = personality });
        }

        public override Task<ExistsResponse> CheckIfListExists(NameRequest request, ServerCallContext context)
        {
            IntPtr handle = Driver.Handle(request.Instrument);
            int exists, personality;
            int status = Driver.Check(handle, Driver.CheckIfListExists(handle, request.Name, out exists, out personality));
            return Task.FromResult(new ExistsResponse { Status = status, Exists = exists != 0, Personality = personality });
        }

        public override Task<StatusResponse> CreateDefaultSignalConfiguration(CreateDefaultSignalConfigurationRequest request, ServerCallContext context)
        {
            IntPtr handle = Driver.Handle(request.Instrument);
            return Task.FromResult(new StatusResponse { Status = Driver.Check(handle, Driver.CreateDefaultSignalConfiguration(handle, request.Name, request.PersonalityId)) });
        }
    }

    internal sealed class NRService : NiRFmxNR.NiRFmxNRBase
    {
        /// <summary>Runs one driver call on the request's session and checks its status.</summary>
        private static int Call(string instrument, Func<IntPtr, int> call)
        {
            IntPtr handle = Driver.Handle(instrument);
            return Driver.Check(handle, call(handle));
        }

        public override Task<CreateSignalConfigurationResponse> CreateSignalConfiguration(CreateSignalConfigurationRequest request, ServerCallContext context)
        {
            return Task.FromResult(new CreateSignalConfigurationResponse { Status = Call(request.Instrument, h => Driver.CreateSignalConfiguration(h, request.SignalName)) });
        }

        public override Task<DeleteSignalConfigurationResponse> DeleteSignalConfiguration(DeleteSignalConfigurationRequest request, ServerCallContext context)
        {
            return Task.FromResult(new DeleteSignalConfigurationResponse { Status = Call(request.Instrument, h => Driver.DeleteSignalConfiguration(h, request.SignalName)) });
        }

        public override Task<CreateListResponse> CreateList(CreateListRequest request, ServerCallContext context)
        {
            return Task.FromResult(new CreateListResponse { Status = Call(request.Instrument, h => Driver.CreateList(h, request.ListName)) });
        }

        public override Task<DeleteListResponse> DeleteList(DeleteListRequest request, ServerCallContext context)
        {
            return Task.FromResult(new DeleteListResponse { Status = Call(request.Instrument, h => Driver.DeleteList(h, request.ListName)) });
        }

        public override Task<GetAttributeI32Response> GetAttributeI32(GetAttributeI32Request request, ServerCallContext context)
        {
            int value = 0;
            int status = Call(request.Instrument, h => Driver.GetAttributeI32(h, request.SelectorString, request.AttributeID, out value));
            return Task.FromResult(new GetAttributeI32Response { Status = status, Value = value });
        }

        public override Task<SetAttributeI32Response> SetAttributeI32(SetAttributeI32Request request, ServerCallContext context)
        {
            return Task.FromResult(new SetAttributeI32Response { Status = Call(request.Instrument, h => Driver.SetAttributeI32(h, request.SelectorString, request.AttributeID, request.AttrVal)) });
        }

        public override Task<GetAttributeU32Response> GetAttributeU32(GetAttributeU32Request request, ServerCallContext context)
        {
            uint value = 0;
            int status = Call(request.Instrument, h => Driver.GetAttributeU32(h, request.SelectorString, request.AttributeID, out value));
            return Task.FromResult(new GetAttributeU32Response { Status = status, Value = value });
        }

        public override Task<SetAttributeU32Response> SetAttributeU32(SetAttributeU32Request request, ServerCallContext context)
        {
            return Task.FromResult(new SetAttributeU32Response { Status = Call(request.Instrument, h => Driver.SetAttributeU32(h, request.SelectorString, request.AttributeID, request.AttrVal)) });
        }

        public override Task<GetAttributeF64Response> GetAttributeF64(GetAttributeF64Request request, ServerCallContext context)
        {
            double value = 0;
            int status = Call(request.Instrument, h => Driver.GetAttributeF64(h, request.SelectorString, request.AttributeID, out value));
            return Task.FromResult(new GetAttributeF64Response { Status = status, Value = value });
        }

        public override Task<SetAttributeF64Response> SetAttributeF64(SetAttributeF64Request request, ServerCallContext context)
        {
            return Task.FromResult(new SetAttributeF64Response { Status = Call(request.Instrument, h => Driver.SetAttributeF64(h, request.SelectorString, request.AttributeID, request.AttrVal)) });
        }

        public override Task<ModAccCfgReferenceWaveformResponse> ModAccCfgReferenceWaveform(ModAccCfgReferenceWaveformRequest request, ServerCallContext context)
        {
            float[] iqPairs = request.ComplexWaveform.SelectMany(s => new[] { s.Real, s.Imaginary }).ToArray();
            return Task.FromResult(new ModAccCfgReferenceWaveformResponse { Status = Call(request.Instrument, h => Driver.ModAccCfgReferenceWaveform(h, request.SelectorString, request.X0, request.Dx, iqPairs, request.ComplexWaveform.Count)) });
        }

        public override Task<ModAccAutoLevelResponse> ModAccAutoLevel(ModAccAutoLevelRequest request, ServerCallContext context)
        {
            return Task.FromResult(new ModAccAutoLevelResponse { Status = Call(request.Instrument, h => Driver.ModAccAutoLevel(h, request.SelectorString, request.Timeout)) });
        }

        public override Task<ModAccCfgMeasurementModeResponse> ModAccCfgMeasurementMode(ModAccCfgMeasurementModeRequest request, ServerCallContext context)
        {
            return Task.FromResult(new ModAccCfgMeasurementModeResponse { Status = Call(request.Instrument, h => Driver.ModAccCfgMeasurementMode(h, request.SelectorString, request.MeasurementMode)) });
        }

        public override Task<ModAccCfgNoiseCompensationEnabledResponse> ModAccCfgNoiseCompensationEnabled(ModAccCfgNoiseCompensationEnabledRequest request, ServerCallContext context)
        {
            return Task.FromResult(new ModAccCfgNoiseCompensationEnabledResponse { Status = Call(request.Instrument, h => Driver.ModAccCfgNoiseCompensationEnabled(h, request.SelectorString, request.NoiseCompensationEnabled)) });
        }

        public override Task<ModAccValidateCalibrationDataResponse> ModAccValidateCalibrationData(ModAccValidateCalibrationDataRequest request, ServerCallContext context)
        {
            int valid = 0;
            int status = Call(request.Instrument, h => Driver.ModAccValidateCalibrationData(h, request.SelectorString, out valid));
            return Task.FromResult(new ModAccValidateCalibrationDataResponse { Status = status, Val = valid });
        }

        public override Task<ClearNoiseCalibrationDatabaseResponse> ClearNoiseCalibrationDatabase(ClearNoiseCalibrationDatabaseRequest request, ServerCallContext context)
        {
            return Task.FromResult(new ClearNoiseCalibrationDatabaseResponse { Status = Call(request.Instrument, h => Driver.ClearNoiseCalibrationDatabase(h, request.SelectorString)) });
        }

        public override Task<ModAccClearNoiseCalibrationDatabaseResponse> ModAccClearNoiseCalibrationDatabase(ModAccClearNoiseCalibrationDatabaseRequest request, ServerCallContext context)
        {
            return Task.FromResult(new ModAccClearNoiseCalibrationDatabaseResponse { Status = Call(request.Instrument, h => Driver.ModAccClearNoiseCalibrationDatabase(h)) });
        }
    }
}
