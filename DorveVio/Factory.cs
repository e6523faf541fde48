/*
 * Builds and holds the list of connection entities that the property window and its connection
 * dialogs share through one static field. getConnectionEntityList obtains raw JSON connections,
 * either freshly through the manager or from the terminal's cache. It wraps each one in a
 * ConnectionEntity, decodes its hex name with HexToName and replaces the shared list.
 * updateConnectionEntityList lets an editor swap in its edited list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using CyvoVel;
using Newtonsoft.Json.Linq;

namespace DorveVio
{
    /// <summary>
    /// 保存设备属性窗口当前显示的连接列表，供各连接对话框编辑后整体发送给终端
    /// </summary>
    static class Factory
    {
        public static List<ConnectionEntity> ConnectionEntityList = new List<ConnectionEntity>();

        /// <summary>
        /// refresh 为 true 时从终端重新读取，否则用终端上次读到的列表。
        /// 终端忙或读取失败时返回 null，列表保持不变
        /// </summary>
        public static List<ConnectionEntity> getConnectionEntityList(ThinClient tc, bool refresh)
        {
            // Refresh goes through the manager, which also tracks whether the terminal is busy.
            // Without refresh, the terminal's cached list is used and nothing is sent.
            JArray connections = refresh ? FrmMainViewModel.TCManagerApi.ManagerGetConnections(tc) : tc.getConnections(false);
            if (connections == null)
            {
                return null;
            }
            List<ConnectionEntity> list = new List<ConnectionEntity>();
            foreach (JToken item in connections)
            {
                // 终端发来的名称是 StringToHex 的十六进制：列表、对话框和重名比较都用原文
                ConnectionEntity entity = new ConnectionEntity(item);
                entity.Name = HexToName(entity.Name);
                list.Add(entity);
            }
            // The shared list is replaced only after a successful read. On failure the earlier
            // list stays visible to the dialogs.
            ConnectionEntityList = list;
            return list;
        }

        /// <summary>
        /// StringToHex 的逆转换：每两位十六进制是一个字节，字节按 UTF-8 解码
        /// </summary>
        private static string HexToName(string hex)
        {
            // Two hex digits make one byte, so "4142" gives 0x41 0x42, which decodes to "AB". With
            // an odd length the last digit is ignored. Empty input gives the empty string, and a
            // non-hex pair makes Convert.ToByte throw.
            byte[] name = new byte[hex.Length / 2];
            for (int i = 0; i + 1 < hex.Length; i += 2)
            {
                name[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            }
            return Encoding.UTF8.GetString(name);
        }

        public static void updateConnectionEntityList(List<ConnectionEntity> list)
        {
            ConnectionEntityList = list;
        }
    }
}
