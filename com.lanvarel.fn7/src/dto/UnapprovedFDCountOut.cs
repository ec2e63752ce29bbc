/*
 * Holds an unapproved count as a 2-byte little-endian ushort that is set and read as an int.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto {

[StructLayout(Size = 2, IsLittleEndian = true)]
public class UnapprovedFDCountOut {
    public const int Size = 2;

    [Order(O = 0)]
    private ushort _unapprovedFDCount;

    public UnapprovedFDCountOut(int unapprovedFDCount) {
        // In an unchecked context the cast wraps, so -1 is stored as 65535 and 70000 as 4464.
        _unapprovedFDCount = (ushort)unapprovedFDCount;
    }

    public UnapprovedFDCountOut() {
    }

    public int GetUnapprovedFDCount() {
        return _unapprovedFDCount;
    }

    internal void SetUnapprovedFDCount(int unapprovedFDCount) {
        _unapprovedFDCount = (ushort)unapprovedFDCount;
    }
}
}
