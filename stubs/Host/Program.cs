// Stand-in for the Android device (see Device.cs, MainLoop.cs, Driver.cs): runs the app and reads
// commands, one a line, from stdin or from the script file named as the first argument:
//   type <x:Name> <text> | tap <button text or x:Name> | pick <list x:Name> <row> | check <x:Name>
//   scan <barcode> | back | answer <text> | wait <ms> | quit
using ZalbeTro.Host;

var driver = new Driver(Console.WriteLine);
Console.WriteLine(driver.Describe());
TextReader input = args.Length > 0 ? new StreamReader(args[0]) : Console.In;
driver.ReadLine = input.ReadLine;
string line;
while ((line = input.ReadLine()) != null && line.Trim() != "quit")
{
    driver.Run(line);
}
