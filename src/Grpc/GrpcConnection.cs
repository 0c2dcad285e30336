using Grpc.Core;
using Grpc.Net.Client;
using System;

namespace NationalInstruments.Grpc
{
    /// <summary>
    /// A channel to the NI gRPC Device Server that hands out the generated clients.
    /// </summary>
    internal class GrpcConnection
    {
        private readonly GrpcChannel channel;

        internal GrpcConnection(string address)
        {
            channel = GrpcChannel.ForAddress(address);
        }

        internal T GetClient<T>() where T : ClientBase<T>
        {
            return (T)Activator.CreateInstance(typeof(T), channel);
        }
    }
}
