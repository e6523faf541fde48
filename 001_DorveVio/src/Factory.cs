using System.Collections.Generic;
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
            JArray connections = refresh ? FrmMainViewModel.TCManagerApi.ManagerGetConnections(tc) : tc.getConnections(false);
            if (connections == null)
            {
                return null;
            }
            List<ConnectionEntity> list = new List<ConnectionEntity>();
            foreach (JToken item in connections)
            {
                list.Add(new ConnectionEntity(item));
            }
            ConnectionEntityList = list;
            return list;
        }

        public static void updateConnectionEntityList(List<ConnectionEntity> list)
        {
            ConnectionEntityList = list;
        }
    }
}
