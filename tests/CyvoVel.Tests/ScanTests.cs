/*
 * Checks thin-client discovery through TCManagerApi in two ways: a range scan set up by
 * ManagerInit and started by ManagerScanThinClients, and a scan of one address through
 * ManagerScanThinClient. Found must subscribe before a scan starts so that no find is missed.
 * Results arrive while the test thread waits, so WaitUntil polls a condition instead of blocking
 * on a call.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Xunit;

namespace CyvoVel.Tests
{
    public class ScanTests
    {
        /// <summary>
        /// Returns the list that OnNewThinClient fills. Each add happens under a lock on the list,
        /// so finds raised from other threads do not corrupt it.
        /// </summary>
        private static List<ThinClient> Found(TCManagerApi api)
        {
            var found = new List<ThinClient>();
            // Gives the logger event a subscriber that discards its messages.
            api.OnUserLogger += delegate { };
            api.OnNewThinClient += (s, e) => { lock (found) { found.Add((ThinClient)e.Value); } };
            return found;
        }

        /// <summary>
        /// Checks done every 100 ms and stops after 20 s without failing. The asserts that follow
        /// then report the timeout.
        /// </summary>
        private static void WaitUntil(System.Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 20000)
            {
                Thread.Sleep(100);
            }
        }

        [Fact]
        public void ScanOfARangeFindsTheOneDeviceAndEnds()
        {
            using (new Device("127.0.0.2", "TC-Scan"))
            {
                var api = new TCManagerApi();
                List<ThinClient> found = Found(api);
                api.ManagerInit(2, new[] { "127.0.0.2", "127.0.0.3" });

                Assert.True(api.ManagerScanThinClients());
                WaitUntil(() => api.ManagerIsThreadEnd);

                Assert.True(api.ManagerIsThreadEnd);
                ThinClient tc = Assert.Single(found);
                Assert.Equal("TC-Scan", tc.Addr);
                Assert.Equal("127.0.0.2", tc.IP);
                Assert.False(string.IsNullOrEmpty(tc.Mac));
                Assert.False(string.IsNullOrEmpty(tc.Version));
                Assert.Null(api.Manager()["127.0.0.3"].Addr);
            }
        }

        [Fact]
        public void AnAddressAddedDuringARangeScanLetsTheScanEnd()
        {
            var api = new TCManagerApi();
            Found(api);
            api.ManagerInit(20, Enumerable.Range(20, 20).Select(i => "127.0.1." + i).ToArray());

            Assert.True(api.ManagerScanThinClients());
            api.ManagerScanThinClient("127.0.1.19");
            WaitUntil(() => api.ManagerIsThreadEnd);

            Assert.True(api.ManagerIsThreadEnd);
        }

        [Fact]
        public void ScanOfOneAddressAddsAndFindsTheDevice()
        {
            using (new Device("127.0.0.2", "TC-One"))
            {
                var api = new TCManagerApi();
                List<ThinClient> found = Found(api);

                // No ManagerInit is called first. The single-address scan itself adds the client
                // to Manager(), which the Same check confirms.
                api.ManagerScanThinClient("127.0.0.2");
                WaitUntil(() => found.Count > 0);

                Assert.Equal("TC-One", Assert.Single(found).Addr);
                Assert.Same(found[0], api.Manager()["127.0.0.2"]);
            }
        }
    }
}
