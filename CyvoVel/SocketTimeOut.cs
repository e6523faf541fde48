/*
 * Opens a TCP connection with a time limit, in two ways. TryConnect1 starts an asynchronous
 * connect on a new instance and waits on that instance's event, which CallBackMethod sets after
 * recording success or the error. It returns the connected client or throws TimeoutException.
 * TryConnect waits on the connect's own wait handle and ends the connect itself. On any failure it
 * closes the client and logs, then returns the client instead of throwing.
 */
using System;
using System.Net.Sockets;
using System.Threading;

namespace CyvoVel
{
    public class SocketTimeOut
    {
        // Each TryConnect1 call has its own instance, so an overlapping call or a late callback
        // of an earlier attempt cannot set another attempt's event or result.
        private bool IsConnectionSuccessful = false;
        private Exception socketexception;
        /// <summary>
        /// Starts unsignaled. CallBackMethod sets it in its finally block whatever the outcome, so
        /// the wait in TryConnect1 ends early on both success and failure.
        /// </summary>
        private ManualResetEvent TimeoutObject = new ManualResetEvent(false);
        /// <summary>
        /// These are static, so each new instance overwrites the values seen by all instances.
        /// </summary>
        private static string _ip = string.Empty;
        private static int _port = 0;

        public SocketTimeOut(string serverip, int serport)
        {
            _ip = serverip;
            _port = serport;
        }
        public static TcpClient TryConnect1(string serverip, int serverport, int timeoutMiliSecond)
        {
            TcpClient tcpclient = new TcpClient();
            SocketTimeOut attempt = new SocketTimeOut(serverip, serverport);

            try
            {

                attempt.TimeoutObject.Reset();
                attempt.socketexception = null;
                tcpclient.BeginConnect(serverip, serverport, new AsyncCallback(attempt.CallBackMethod), tcpclient);

                // A true result means the callback ran. Success returns the connected client;
                // otherwise the recorded exception is thrown, and the catch below turns it into
                // TimeoutException.
                if (attempt.TimeoutObject.WaitOne(timeoutMiliSecond, false))
                {
                    if (attempt.IsConnectionSuccessful)
                    {
                        return tcpclient;
                    }
                    else
                    {
                        throw attempt.socketexception;
                    }
                }
                else
                {
                    tcpclient.Close();
                    throw new TimeoutException("TimeOut Exception");
                }
            }
            catch (Exception ex)
            {
                // Timeouts and connect errors both reach this point, so callers of TryConnect1
                // only see TimeoutException. The original message goes only to the console.
                System.Console.WriteLine(ex.Message);
                tcpclient.Close();
                throw new TimeoutException("TimeOut Exception");
            }
        }
        protected static TcpClient connection;
        protected static bool connected;
        protected static Exception exception;
        private void CallBackMethod(IAsyncResult asyncresult)
        {
            try
            {
                // Cleared first, so an exception before EndConnect finishes leaves the attempt
                // marked as failed.
                IsConnectionSuccessful = false;
                TcpClient tcpclient = asyncresult.AsyncState as TcpClient;

                // A null Client skips EndConnect and leaves IsConnectionSuccessful false.
                if (tcpclient.Client != null)
                {
                    tcpclient.EndConnect(asyncresult);
                    IsConnectionSuccessful = true;
                }
            }
            catch (Exception ex)
            {
                IsConnectionSuccessful = false;
                socketexception = ex;
            }
            finally
            {
                // This runs even when the waiter has already timed out. The event is then set with
                // no one waiting.
                TimeoutObject.Set();
            }
        }
        public static TcpClient TryConnect(string serverip, int serverport,int milliSecondTime) {
            TcpClient client = new TcpClient();
            WaitHandle handle = null;
            try
            {
               IAsyncResult connectResult = client.BeginConnect(serverip, serverport, null, null);
               handle = connectResult.AsyncWaitHandle;
               // If the connect has not finished within milliSecondTime, the client is closed and
               // a TimeoutException is raised, which the catch below logs instead of passing on.
               if (!connectResult.AsyncWaitHandle.WaitOne(milliSecondTime, false))
               {
                   client.Close();
                   throw new TimeoutException();
               }
               // EndConnect throws any connect error, such as a refused connection, into the
               // catch.
               client.EndConnect(connectResult);
            }
            catch (Exception ex)
            {
                if (client != null)
                {
                    client.Close();
                }
                Util.log("TryConnect error:" + ex.Message);
            }
            finally
            {
                if (handle != null)
                {
                    // The async result's wait handle is closed on every path, whether the connect
                    // succeeded or failed.
                    handle.Close();
                }
            }
            // Callers get the same TcpClient in every case. After a timeout or an error, it has
            // already been closed.
            return client;
        }
    }
}
