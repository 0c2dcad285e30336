using NationalInstruments.Grpc;
using NationalInstruments.Grpc.Device;

namespace NationalInstruments.RFmx.InstrGrpc.Internal
{
    /// <summary>
    /// The connection and the instrument session that the gRPC methods send their requests on.
    /// </summary>
    internal class RFmxInstrMXGrpcSessionInfo
    {
        internal RFmxInstrMXGrpcSessionInfo(GrpcConnection grpcConnection, Session session)
        {
            GrpcConnection = grpcConnection;
            Session = session;
        }

        internal GrpcConnection GrpcConnection { get; }

        internal Session Session { get; }
    }
}
