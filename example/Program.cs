/*
 * Sets a few fields of a YbIfo and a WyData0 and prints each record's raw bytes as hexadecimal.
 */
#:project ../src/SyviVio.csproj
#:property AllowUnsafeBlocks=true
using System.Runtime.InteropServices;
using SyviVio;

unsafe
{
    var module = new YbIfo { run_time = 5, bt_scale = 0x64 };
    module.md_num[0] = (byte)'a';
    module.md_num[1] = (byte)'1';
    var channel = new WyData0 { chfunc = 0x02 };
    channel.gtid[0] = (byte)'0';
    channel.gtid[1] = (byte)'1';
    Console.WriteLine("YbIfo:   " + Hex(module));
    Console.WriteLine("WyData0: " + Hex(channel));
}

// Views the record's memory as bytes in order, two uppercase hex digits each.
static string Hex<T>(T record) where T : unmanaged =>
    Convert.ToHexString(MemoryMarshal.AsBytes(new ReadOnlySpan<T>(in record)));
