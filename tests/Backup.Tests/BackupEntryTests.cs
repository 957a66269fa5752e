using System.Reflection;
using System.Text;
using Communication;
using DeviceBackupService.Contract.ServiceModel;
using DeviceBackupService.ServiceModel;
using LogLibrary;
using Start.Tests;

namespace Backup.Tests;

// The backup files and detailed backup records the backup service reads: what they hold, and what is refused.
public class BackupEntryTests : IDisposable
{
    static readonly ILogger Log = Fake<ILogger>.Of();
    readonly string folder = Directory.CreateTempSubdirectory("backup-tests").FullName;

    public void Dispose() => Directory.Delete(folder, true);

    // The record parser is internal to the backup service: reached by its names.
    static readonly Assembly Service = typeof(BackupEntry).Assembly;
    static object Get(object o, string name) => o.GetType().GetProperty(name).GetValue(o);
    static List<object> Entries(object record) => ((IEnumerable<object>)Get(record, "Entries")).ToList();
    static object Parse(byte[] record) =>
        Service.GetType("DeviceBackupService.ServiceModel.Pick.PickFactory").GetMethod("Create").Invoke(null, new object[] { record, Log });

    // Data types of the entries (PickDataType).
    const byte UINT8 = 1, FLOAT = 5, BYTE_ARRAY = 6, UINT16 = 7;

    // One record entry: object (2 bytes), sub (1), data type (1), payload length (2), little-endian, then the payload.
    static byte[] Entry(int obj, int sub, byte type, byte[] payload) =>
        new[] { (byte)obj, (byte)(obj >> 8), (byte)sub, type, (byte)payload.Length, (byte)(payload.Length >> 8) }.Concat(payload).ToArray();

    static byte[] Text(string text, int length = 16) => Encoding.ASCII.GetBytes(text.PadRight(length, '\0'));

    // A record: its header (serial, label, seconds since 1970), its entries, then its 2-byte end.
    static byte[] Record(params byte[][] entries) =>
        Text("A1234567").Concat(Text("LT-101")).Concat(BitConverter.GetBytes(1700000000u)).Concat(entries.SelectMany(e => e)).Concat(new byte[2]).ToArray();

    static readonly byte[] Serial = Entry(32514, 33, BYTE_ARRAY, Encoding.ASCII.GetBytes("A1234567"));
    static readonly byte[] Label = Entry(32518, 29, BYTE_ARRAY, Encoding.ASCII.GetBytes("LT-101"));

    [Fact]
    public void PickRecord_IsParsedIntoItsHeaderAndEntries()
    {
        var record = Parse(Record(Serial, Label, Entry(50000, 0, FLOAT, new byte[] { 0x46, 0x43, 0x50, 0x00 })));

        var header = Get(record, "Transport");
        Assert.Equal(new object[] { "A1234567", "LT-101", DateTimeOffset.FromUnixTimeSeconds(1700000000) }, new[] { "Serial", "Label", "Created" }.Select(n => Get(header, n)));
        Assert.Equal(new[] { "32514.33", "32518.29", "50000.0" }, Entries(record).Select(e => e.ToString()));
        Assert.Equal(new byte[] { 0x46, 0x43, 0x50, 0x00 }, Get(Entries(record)[2], "Payload"));
    }

    // Entries whose payload doesn't fit their data type, or that are empty, are not written back.
    [Fact]
    public void PickRecord_DropsEntriesThatDontFitTheirType()
    {
        var record = Parse(Record(Serial, Label, Entry(50018, 0, UINT8, new byte[] { 1, 2 }),
            Entry(50610, 0, BYTE_ARRAY, new byte[0]), Entry(50026, 0, UINT16, new byte[] { 0, 4 })));
        record.GetType().GetMethod("UpdateEntries").Invoke(record, null);

        Assert.Equal(new[] { "32514.33", "32518.29", "50026.0" }, Entries(record).Select(e => e.ToString()));
    }

    // A record cut short, or one whose entries don't end 2 bytes before its end, is refused.
    [Theory]
    [InlineData(20)]
    [InlineData(45)]
    public void PickRecord_Corrupt_IsRefused(int length)
    {
        var record = Record(Serial, Label);
        Assert.ThrowsAny<Exception>(() => Parse(record.Take(length).ToArray()));
    }

    static BackupEntryHeader Device(string serial = "A1234567", string deviceType = "Levelradar") => new()
    {
        SerialNumber = serial, DeviceType = deviceType, ERNumber = "4000123", CGProduction = "CG4010", ElectronicRevision = "1.0.0",
        DeviceName = "OPTIWAVE 15xx", Version = BackupEntryHeader.CurrentVersion.Clone()
    };

    string Saved(BackupEntryHeader from)
    {
        var entry = new BackupEntry(BackupType.Full, new List<BackupParameter>
        {
            new() { Id = new GdcDeviceObjectId { ObjNo = 50000, SubNo = 0 }, Value = new byte[] { 0x46, 0x43, 0x50, 0x00 }, AslCategory = new string[0] },
        }, Log);
        Assert.True(entry.Save(from, folder, "Tank"));
        return entry.Path;
    }

    [Fact]
    public void BackupFile_SavedAndReadBack_FitsTheDevice()
    {
        var read = BackupEntry.FromFile(Device(), new BaseDeviceObjectId[0], Saved(Device()), Log, null);

        Assert.Equal(CompatibilityStatus.Compatible, read.CompatibilityStatus);
        Assert.Equal(("Tank", BackupType.Full, "A1234567"), (read.FileName, read.BackupType, read.Header.SerialNumber));
        Assert.Equal(new byte[] { 0x46, 0x43, 0x50, 0x00 }, Assert.Single(read.DeviceParameters).Value);
    }

    [Fact]
    public void BackupFile_OfAnotherDeviceType_DoesNotFit()
    {
        var read = BackupEntry.FromFile(Device(deviceType: "Waterradar"), new BaseDeviceObjectId[0], Saved(Device()), Log, null);
        Assert.Equal(CompatibilityStatus.DeviceTypeMismatch, read.CompatibilityStatus);
    }

    // A file that isn't a backup, or one written by a newer format, is refused (read as no backup).
    [Fact]
    public void BackupFile_Corrupt_IsRefused()
    {
        var path = Saved(Device());
        var bytes = File.ReadAllBytes(path);
        File.WriteAllBytes(path, bytes.Take(bytes.Length / 2).ToArray());
        Assert.Null(BackupEntry.FromFile(Device(), new BaseDeviceObjectId[0], path, Log, null));

        var newer = Device();
        newer.Version = new FileVersion(2, 0, 0);
        Assert.Null(BackupEntry.FromFile(Device(), new BaseDeviceObjectId[0], Saved(newer), Log, null));
    }
}
