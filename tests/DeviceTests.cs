/*
 * Sends one two-node UDP report to a started device and waits up to five seconds for its data.
 */
#:project ../src
#:property PublishAot=false
var device = new WSD.Device();
var ok = device.Star("127.0.0.1", 2404);
new System.Net.Sockets.UdpClient().Send("""{"DeviceID":7,"NodeList":[{"NodeID":1,"Tem":20,"Hum":50},{"NodeID":2,"Tem":23.5,"Hum":45}]}"""u8, "127.0.0.1", 2404);
System.Threading.SpinWait.SpinUntil(() => device.GetData() != null, 5000);
// The expected text holds only node 2, the last node sent, along with the device ID.
ok &= device.GetData() == """{"设备编号":7,"节点编号":2,"温度":23.5,"湿度":45}""";
ok &= device.Stop();
System.Console.WriteLine(ok ? "1 passed, 0 failed" : "0 passed, 1 failed");
return ok ? 0 : 1;
