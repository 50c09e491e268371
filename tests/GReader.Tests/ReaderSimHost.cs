using System;
using System.Collections.Generic;
using System.Linq;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;

namespace GReader.Tests
{
    /// <summary>
    /// Test helper: the reader stand-in (stubs/ReaderSim) run in-process on a free 127.0.0.1 port, without heartbeat;
    /// Connect() gives GClients linked to it by TCP, closed with the host.
    /// Usage: using (var sim = new ReaderSimHost()) { GClient c = sim.Connect(); ... sim.Sim.Device.Tags ... }
    /// </summary>
    public sealed class ReaderSimHost : IDisposable
    {
        public readonly ReaderSim.Sim Sim;
        readonly List<GClient> clients = new List<GClient>();

        /// <param name="args">more ReaderSim options, e.g. "--dial", "127.0.0.1:20058" or "--udp", "127.0.0.1:8161"</param>
        public ReaderSimHost(params string[] args)
        {
            Sim = new ReaderSim.Sim(new[] { "--port", "0", "--heartbeat", "0" }.Concat(args).ToArray());
        }

        public string Address { get { return "127.0.0.1:" + Sim.Port; } }

        public GClient Connect()
        {
            GClient client = new GClient();
            eConnectionAttemptEventStatusType status;
            if (!client.OpenTcp(Address, 3000, out status)) throw new InvalidOperationException("ReaderSim: " + status);
            clients.Add(client);
            return client;
        }

        public void Dispose()
        {
            foreach (GClient client in clients) client.Close();
            Sim.Dispose();
        }
    }
}
