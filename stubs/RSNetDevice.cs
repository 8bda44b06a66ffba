// Stand-in for the RSNetDevice SDK, which no registry serves: one UDP datagram of JSON a report
using System.Net;
using System.Net.Sockets;
using System.Text.Json;

namespace RSNetDevice
{
    public class RSServer
    {
        UdpClient udp;
        public event System.Action<RSServer, Data.RealTimeData> OnReceiveRealtimeData;

        public static RSServer Initiate(string Ip, int Port, bool flag)
        {
            return new RSServer { udp = new UdpClient(new IPEndPoint(IPAddress.Parse(Ip), Port)) };
        }
        public bool Start()
        {
            _ = Receive();
            return true;
        }
        async System.Threading.Tasks.Task Receive()
        {
            while (true)
            {
                OnReceiveRealtimeData(this, JsonSerializer.Deserialize<Data.RealTimeData>((await udp.ReceiveAsync()).Buffer));
            }
        }
        public bool Stop()
        {
            udp.Close();
            return true;
        }
    }
}
namespace RSNetDevice.Data
{
    public record RealTimeData(int DeviceID, Model.NodeData[] NodeList);
}
namespace RSNetDevice.Model
{
    public record NodeData(int NodeID, float Tem, float Hum);
}
