/*
 * Checks the size and field offsets of WyData0 and YbIfo by reading each record from numbered
 * bytes and writing it back unchanged.
 */
using System.Runtime.InteropServices;
using SyviVio;
using Xunit;

public unsafe class RecordTests
{
    // Reads a record from bytes 0, 1, 2, ... as a device sends them and checks it writes back the same bytes.
    static T ReadAndWriteBack<T>(int size) where T : unmanaged
    {
        var bytes = new byte[size];
        // Each byte holds its own offset, so a one-byte field reading 8 sits at offset 8.
        for (var i = 0; i < size; i++) bytes[i] = (byte)i;
        Assert.Equal(size, sizeof(T));
        var record = MemoryMarshal.Read<T>(bytes);
        var back = new byte[size];
        MemoryMarshal.Write(back, in record);
        Assert.Equal(bytes, back);
        return record;
    }

    [Fact]
    public void WyData0_FieldsSitAtTheirOffsets()
    {
        var d = ReadAndWriteBack<WyData0>(22);
        Assert.Equal(new byte[] { 0, 1, 2, 3, 8, 9, 20, 21 },
            new[] { d.gttype, d.chfunc, d.gtid[0], d.gtid[1], d.testT[0], d.testT[1], d.minzaihe[0], d.minzaihe[1] });
    }

    [Fact]
    public void YbIfo_FieldsSitAtTheirOffsets()
    {
        var m = ReadAndWriteBack<YbIfo>(26);
        // md_num runs from offset 4 to 23, so run_time follows at 24 and bt_scale takes the last
        // byte, 25.
        Assert.Equal(new byte[] { 0, 1, 2, 4, 23, 24, 25 },
            new[] { m.mddv_code[0], m.mddv_code[1], m.mdmy_code[0], m.md_num[0], m.md_num[19], m.run_time, m.bt_scale });
    }
}
