/*
 * Extension methods that convert an IPv4 address between dotted text and a 32-bit unsigned integer
 * with the first octet in the top byte.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Management;
using System.Globalization;

namespace CyvoVel
{
    public static class IpHelpers
    {
        /// <summary>
        /// uint to ip
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static String ToIpString(this UInt32 value)
        {
            UInt32 mask = 0xFF000000;
            var octets = new String[4];
            for (var i = 0; i < 4; i++)
            {
                // Each pass masks one byte from the top down and shifts it to the bottom, so
                // 0xC0A80001 gives 192, 168, 0 and 1.
                UInt32 octet = (value & mask) >> ((3 - i) * 8);
                mask >>= 8;
                octets[i] = octet.ToString(CultureInfo.InvariantCulture);
            }
            return String.Join(".", octets);
        }
        /// <summary>
        /// ip to uint
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <returns></returns>
        public static UInt32 ParseIp(this String ipAddress)
        {
            var octets = ipAddress.Split('.');
            UInt32 value = 0;
            for (var i = 0; i < 4; i++)
            {
                value = (value << 8) + UInt32.Parse(octets[i]);
            }
            return value;
        }
    }
}
