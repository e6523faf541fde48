/*
 * Connects a TcpClient with a timeout in milliseconds and returns the connected client, or null
 * otherwise. On a timeout or an exception the client is closed. Each instance holds the one
 * TcpClient created with it, so a later ConnectEx on a closed client fails and returns null.
 */
using System;
using System.Net.Sockets;

namespace CyvoVel
{
    //扩展connect()方法，加入超时，判断服务端是否可以连接
    public class TcpClientEx
    {
        private TcpClient client =new TcpClient();
        public TcpClient ConnectEx(string hostname, int port, int timeout)
        {
            try
            {
                IAsyncResult ar = client.BeginConnect(hostname, port, null, null);
                if (!ar.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(timeout)))
                {
                    client.Close();
                    return null;
                }

                client.EndConnect(ar);

                if (client.Connected)
                {
                    return client;
                }
            }
            catch (Exception e) 
            {
                Util.log(e.ToString());
                client.Close();
            }
            return null;
        }
    }
}
