/*
 * Builds a message from tag/value argument pairs, prints it, then parses and prints it.
 */
#:project ../src
using Beldeno.PcPosLibrary;

BTLV b = new BTLV();
for (int i = 0; i + 1 < args.Length; i += 2) b.AddEntry(args[i], args[i + 1]);
Console.WriteLine(b);
Console.Write(new BTLV().Open(b.ToString()).Print(""));
