using System;
using System.Net.Sockets;
using System.Threading;

namespace CyvoVel
{
    /// <summary>
    /// Both connect helpers return a TcpClient or give up once the given number of milliseconds has
    /// passed without a connection.
    /// </summary>
    public class SocketTimeOut
    {
        private static bool IsConnectionSuccessful = false;
        private static Exception socketexception;
        private static ManualResetEvent TimeoutObject = new ManualResetEvent(false);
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

            try
            {

                TimeoutObject.Reset();
                socketexception = null;
                tcpclient.BeginConnect(serverip, serverport, new AsyncCallback(CallBackMethod), tcpclient);

                // The callback sets this event in its finally block, so a failed connect also
                // wakes the wait, and the error is rethrown from here.
                if (TimeoutObject.WaitOne(timeoutMiliSecond, false))
                {
                    if (IsConnectionSuccessful)
                    {
                        return tcpclient;
                    }
                    else
                    {
                        throw socketexception;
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
                System.Console.WriteLine(ex.Message);
                // Every failure, whether a refused connection or an elapsed wait, reaches the
                // caller as the same TimeoutException.
                throw new TimeoutException("TimeOut Exception");
            }
        }
        protected static TcpClient connection;
        protected static bool connected;
        protected static Exception exception;
        private static void CallBackMethod(IAsyncResult asyncresult)
        {
            try
            {
                IsConnectionSuccessful = false;
                TcpClient tcpclient = asyncresult.AsyncState as TcpClient;

                // EndConnect runs only while the client still holds its socket.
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
                TimeoutObject.Set();
            }
        }
        /// <summary>
        /// No error escapes this method: every failure is logged and the closed client is still
        /// returned, so callers must check Connected rather than catch.
        /// </summary>
        public static TcpClient TryConnect(string serverip, int serverport,int milliSecondTime) {
            TcpClient client = new TcpClient();
            WaitHandle handle = null;
            try
            {
               IAsyncResult BeginConnect = client.BeginConnect(serverip, serverport, null, null);
               handle = BeginConnect.AsyncWaitHandle;
               // On timeout the client is closed before the exception is thrown, and the catch
               // block below then logs it.
               if (!BeginConnect.AsyncWaitHandle.WaitOne(milliSecondTime, false))
               {
                   client.Close();
                   throw new TimeoutException();
               }
               // EndConnect surfaces any refusal or error left by the completed connect attempt.
               client.EndConnect(BeginConnect);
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
                    // The wait handle from the async result is closed on every path, whether the
                    // connect succeeded or failed.
                    handle.Close();
                }
            }
            return client;
        }
    }
}
