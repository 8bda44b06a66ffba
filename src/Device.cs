using RSNetDevice;
using System.Net.Sockets;


namespace WSD
{
    public class Device
    {
        RSServer rsServer;
        string Data;

        public bool Star(string Ip, int Port)
        {
            // The server is created on every call; Stop must follow Star, since rsServer is null
            // until then.
            rsServer = RSServer.Initiate(Ip, Port, false);
            rsServer.OnReceiveRealtimeData += RsServer_OnReceiveRealtimeData;
            return rsServer.Start();

        }
        public bool Stop()
        {
            rsServer.OnReceiveRealtimeData -= RsServer_OnReceiveRealtimeData;
            return rsServer.Stop();

        }
        public string GetData()
        {
            return Data;
        }
        private void RsServer_OnReceiveRealtimeData(RSServer server, RSNetDevice.Data.RealTimeData data)
        {
            foreach (RSNetDevice.Model.NodeData item in data.NodeList)
            {
                // Each pass overwrites Data, so only the last node in NodeList is kept. Values are
                // written unquoted in the invariant culture, so the text is valid JSON only while they
                // format as plain numbers.
                Data = System.FormattableString.Invariant($"{{\"设备编号\":{data.DeviceID},\"节点编号\":{item.NodeID},\"温度\":{item.Tem},\"湿度\":{item.Hum}}}");

            }

        }

    }
}
