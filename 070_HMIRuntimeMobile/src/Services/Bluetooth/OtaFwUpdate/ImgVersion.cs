// Stand-in for the firmware image version, written from its callers: three numbers and a suffix
// character, ordered by the numbers only.
namespace HMI.Runtime.Mobile.Services.Bluetooth.OtaFwUpdate;

public struct ImgVersion
{
    public ushort v1;
    public ushort v2;
    public ushort v3;
    public char c;

    public static bool operator ==(ImgVersion left, ImgVersion right)
    {
        return left.v1 == right.v1 && left.v2 == right.v2 && left.v3 == right.v3 && left.c == right.c;
    }

    public static bool operator !=(ImgVersion left, ImgVersion right)
    {
        return !(left == right);
    }

    public static bool operator <(ImgVersion left, ImgVersion right)
    {
        return Compare(left, right) < 0;
    }

    public static bool operator >(ImgVersion left, ImgVersion right)
    {
        return Compare(left, right) > 0;
    }

    private static int Compare(ImgVersion left, ImgVersion right)
    {
        if (left.v1 != right.v1)
            return left.v1.CompareTo(right.v1);
        if (left.v2 != right.v2)
            return left.v2.CompareTo(right.v2);
        return left.v3.CompareTo(right.v3);
    }

    public override bool Equals(object obj)
    {
        return obj is ImgVersion other && this == other;
    }

    public override int GetHashCode()
    {
        return HashCode.Combine(v1, v2, v3, c);
    }

    /// <summary>
    /// "1.2.3a"; a zero suffix is left out.
    /// </summary>
    public override string ToString()
    {
        return c == '\0' ? $"{v1}.{v2}.{v3}" : $"{v1}.{v2}.{v3}{c}";
    }
}
