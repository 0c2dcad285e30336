/*
 * Checks the parts that need no running server. The restricted service descriptor must name
 * exactly three RPCs in a set order, and its messages must survive a binary round trip that keeps
 * the oneof case and repeated complex values. A call to a port with nothing listening must surface
 * as RpcException.
 */
using Google.Protobuf;
using Grpc.Core;
using NationalInstruments.Grpc;
using NationalInstruments.Grpc.Device;
using NationalInstruments.Grpc.NiRFmxSpecAnRestricted;
using NationalInstruments.RFmx.InstrGrpc.Internal;
using NationalInstruments.RFmx.SpecAnGrpc.Internal;
using System.Linq;
using Xunit;

namespace NationalInstruments.RFmx.SpecAnGrpc.Tests
{
    public class WithoutServerTests
    {
        [Fact]
        public void RestrictedDescriptor_NamesItsRpcs_AndItsMessagesRoundTrip()
        {
            var service = NirfmxspecanRestrictedReflection.Descriptor.Services.Single();
            // The names must match exactly and in this order, so adding or reordering an RPC fails
            // the test.
            Assert.Equal(new[] { "AMPMLoadReferenceWaveformFromTDMSFile", "CacheResult", "IQFetchDataOverrideBehavior" }, service.Methods.Select(method => method.Name));

            var request = new AMPMLoadReferenceWaveformFromTDMSFileRequest
            {
                InstrumentHandle = new Session { Name = "VST_1" },
                SelectorString = "signal::sig0",
                WaveformFilePath = "reference.tdms",
                IdleDurationPresentRaw = 5,
                SignalType = AmpmSignalType.Tones,
                WaveformIndex = 2,
            };
            // Serializing to bytes and parsing them back must give an equal message.
            var parsed = AMPMLoadReferenceWaveformFromTDMSFileRequest.Parser.ParseFrom(request.ToByteArray());
            Assert.Equal(request, parsed);
            // Setting IdleDurationPresentRaw selects the raw case of the oneof, and that case must
            // survive parsing.
            Assert.Equal(AMPMLoadReferenceWaveformFromTDMSFileRequest.IdleDurationPresentEnumOneofCase.IdleDurationPresentRaw, parsed.IdleDurationPresentEnumCase);

            // Covers a repeated message field holding one complex value, with ActualArraySize 1
            // matching its length.
            var response = new IQFetchDataOverrideBehaviorResponse { Status = 1, T0 = 0.5, Dt = 1e-6, Data = { new NIComplexNumberF32 { Real = 1, Imaginary = -2 } }, ActualArraySize = 1 };
            Assert.Equal(response, IQFetchDataOverrideBehaviorResponse.Parser.ParseFrom(response.ToByteArray()));
        }

        [Fact]
        public void NoServerAtTheAddress_CallThrowsRpcException()
        {
            // The port comes from FreePort with its listener already stopped, so no server answers
            // there.
            var session = new RFmxInstrMXGrpcSessionInfo(new GrpcConnection($"http://localhost:{StandInServer.FreePort()}"), new Session { Name = "VST_1" });
            // The empty selector string is never checked, because the connection fails first and
            // the call throws instead of returning a status.
            Assert.Throws<RpcException>(() => RFmxSpecAnMXGrpcMethods.CfgReferenceLevel(session, "", -10));
        }
    }
}
