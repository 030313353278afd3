// Stand-in for the device server that commands instruments: an ASP.NET Core gRPC server on
// 127.0.0.1 that serves the session-level RPCs and the NR RPCs the library reaches, forwarding each to
// the instrument driver stand-in. The port comes from the setting DeviceServer:Port (0 takes a free
// one). Run it with: dotnet run --project stubs/DeviceServer [--DeviceServer:Port=N]
using System;
using System.Linq;
using System.Net;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace NationalInstruments.DeviceServer
{
    public static class DeviceServerHost
    {
        public static void Main(string[] args)
        {
            WebApplication app = Start(args);
            Console.WriteLine("Device server listening on " + Address(app));
            app.WaitForShutdown();
        }

        /// <summary>Starts the server; the arguments may set DeviceServer:Port.</summary>
        public static WebApplication Start(params string[] args)
        {
            WebApplicationBuilder builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
            int port = builder.Configuration.GetValue<int>("DeviceServer:Port");
            builder.WebHost.ConfigureKestrel(options => options.Listen(IPAddress.Loopback, port, listen => listen.Protocols = HttpProtocols.Http2));
            builder.Services.AddGrpc();
            WebApplication app = builder.Build();
            app.MapGrpcService<InstrService>();
            app.MapGrpcService<NRService>();
            app.Start();
            return app;
        }

        /// <summary>The address the server listens on, such as http://127.0.0.1:50051.</summary>
        public static string Address(WebApplication app)
        {
            return app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
        }
    }
}
