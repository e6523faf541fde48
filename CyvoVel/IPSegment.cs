/*
 * Enumerates the usable host addresses of a network. The segment is given as an address and a
 * mask, and both are kept as 32-bit values.
 */
using System;
using System.Collections.Generic;

namespace CyvoVel
{
    /// <summary>
    /// 由地址和子网掩码确定的网段
    /// </summary>
    public class IPSegment
    {
        private UInt32 _ip;
        private UInt32 _mask;

        public IPSegment(string ip, string mask)
        {
            _ip = ip.ParseIp();
            _mask = mask.ParseIp();
        }

        /// <summary>
        /// 网段内的主机地址，不含网络地址和广播地址
        /// </summary>
        public IEnumerable<UInt32> Hosts()
        {
            UInt32 network = _ip & _mask;
            UInt32 broadcast = network | ~_mask;
            // If the mask's low 8 bits are zero, the range runs from network+1 to broadcast−1,
            // which is 254 hosts. With the lowest bit clear or no bits clear, it is empty.
            for (UInt32 host = network + 1; host < broadcast; host++)
            {
                yield return host;
            }
        }
    }
}
