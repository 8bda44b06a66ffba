/*
 * Prints the device's current data for each console line read, until input ends.
 */
#:project src
#:property PublishAot=false
var device = new WSD.Device();
device.Star("127.0.0.1", 2404);
while (System.Console.ReadLine() != null)
{
    System.Console.WriteLine(device.GetData());
}
device.Stop();
