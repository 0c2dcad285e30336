// Stand-in for the NI gRPC Device Server, the host that drives the RF instrument: it is not rebuilt here.
// It serves every method of nirfmxspecan_grpc.NiRFmxSpecAn, prints each request as one line
// ("<method> <request as protobuf JSON>") and replies with that method's response from the --results file, if given
// (a JSON object keyed by method name, each value the response in protobuf JSON; a method it doesn't name gets status 0).
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Grpc.AspNetCore.Server.Model;
using Grpc.Core;
using NationalInstruments.Grpc.NiRFmxSpecAn;
using System.Text.Json;

var builder = WebApplication.CreateBuilder(args);
builder.Configuration["Kestrel:EndpointDefaults:Protocols"] = "Http2";
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
builder.Services.AddGrpc();
builder.Services.AddSingleton<IServiceMethodProvider<NiRFmxSpecAnStandIn>>(new NiRFmxSpecAnMethods(
    builder.Configuration["results"] is string results
        ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(results)) : new()));
var app = builder.Build();
app.MapGrpcService<NiRFmxSpecAnStandIn>();
app.Run();

class NiRFmxSpecAnStandIn { }

class NiRFmxSpecAnMethods(Dictionary<string, JsonElement> results) : IServiceMethodProvider<NiRFmxSpecAnStandIn>
{
    public void OnServiceMethodDiscovery(ServiceMethodProviderContext<NiRFmxSpecAnStandIn> context)
    {
        // Only Services[0] of the descriptor is registered; the real server also hosts other
        // services, which answer Unimplemented here.
        foreach (MethodDescriptor descriptor in NirfmxspecanReflection.Descriptor.Services[0].Methods)
        {
            var method = new Method<IMessage, IMessage>(
                MethodType.Unary,
                descriptor.Service.FullName,
                descriptor.Name,
                Marshallers.Create<IMessage>(message => message.ToByteArray(), descriptor.InputType.Parser.ParseFrom),
                Marshallers.Create<IMessage>(message => message.ToByteArray(), descriptor.OutputType.Parser.ParseFrom));
            string response = results.TryGetValue(descriptor.Name, out var result) ? result.GetRawText() : "{}";
            context.AddUnaryMethod(method, new List<object>(), (service, request, callContext) =>
            {
                Console.WriteLine($"{descriptor.Name} {request}");
                return Task.FromResult(JsonParser.Default.Parse(response, descriptor.OutputType));
            });
        }
    }
}
