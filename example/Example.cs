/*
 * Parses a hex value, a count and an op code from the arguments and prints both rotations and
 * Encrypt's result in hex.
 */
#:project ../src/BitHelper.csproj
using System.Globalization;
using calravia.common.utils;

// HexNumber rejects a 0x prefix.
uint value = uint.Parse (args [0], NumberStyles.HexNumber);
byte count = byte.Parse (args [1]);
int op = int.Parse (args [2]);
Console.WriteLine ($"RotateRightUint32 ({value:X8}, {count}) = {BitHelper.RotateRightUint32 (value, count):X8}");
Console.WriteLine ($"RotateLeftUint32 ({value:X8}, {count}) = {BitHelper.RotateLeftUint32 (value, count):X8}");
Console.WriteLine ($"Encrypt ({value:X8}, {op}) = {BitHelper.Encrypt (value, op):X8}");
