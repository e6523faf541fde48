/*
 * Checks the manager's per-device busy guard and the concurrent connect helper. The first test
 * holds one call open against a listener that accepts but never answers, and probes the manager
 * while that call waits. The second runs many connect attempts at once and counts any that report
 * the wrong result.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace CyvoVel.Tests
{
    public class BusyTests
    {
        [Fact]
        public void WhileADeviceIsOperatingASecondCallIsRefused()
        {
            // A device that accepts and never answers keeps the first call talking.
            var silent = new TcpListener(IPAddress.Parse("127.0.0.9"), 5680);
            silent.Start();
            try
            {
                var api = new TCManagerApi();
                api.OnUserLogger += delegate { };
                api.ManagerInit(1, new[] { "127.0.0.9" });
                ThinClient tc = api.Manager()["127.0.0.9"];
                // Starts as true so that the final assert proves the call thread actually stored a
                // failure.
                bool first = true;
                var call = new Thread(() => first = api.ManagerGetResolution(tc));
                call.Start();
                // Waits until the first call marks the device as operating; the asserts below run
                // while that call is still waiting for a reply.
                SpinWait.SpinUntil(tc.Operating, 3000);

                Assert.True(api.ManagerIsBusy(tc));
                Assert.False(api.ManagerReboot(tc));
                Assert.False(api.ManagerScanThinClients());

                call.Join();
                Assert.False(first);
                Assert.False(tc.Operating());
            }
            finally
            {
                silent.Stop();
            }
        }

        [Fact]
        public void OverlappingConnectsEachGetTheirOwnResult()
        {
            var open = new TcpListener(IPAddress.Loopback, 0);
            var closed = new TcpListener(IPAddress.Loopback, 0);
            open.Start();
            closed.Start();
            // The second listener only reserves a free port; once it is stopped, connects to that
            // port are refused.
            int openPort = ((IPEndPoint)open.LocalEndpoint).Port, closedPort = ((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            try
            {
                int wrong = 0;
                Thread[] calls = Enumerable.Range(0, 40).Select(i => new Thread(() =>
                {
                    // Even-numbered threads target the open port and odd-numbered ones the closed
                    // port, so 20 of the 40 should connect.
                    bool toOpen = i % 2 == 0;
                    try
                    {
                        if (SocketTimeOut.TryConnect1("127.0.0.1", toOpen ? openPort : closedPort, 2000).Connected != toOpen) Interlocked.Increment(ref wrong);
                    }
                    catch (TimeoutException)
                    {
                        // A timeout counts as wrong only for the open port; for the closed port it
                        // still means no connection.
                        if (toOpen) Interlocked.Increment(ref wrong);
                    }
                })).ToArray();
                foreach (Thread call in calls) call.Start();
                foreach (Thread call in calls) call.Join();

                Assert.Equal(0, wrong);
            }
            finally
            {
                open.Stop();
            }
        }
    }
}
