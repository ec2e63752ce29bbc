/*
 * Holds a message length as a 2-byte little-endian ushort that is set and read as an int.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto {

[StructLayout(Size = 2, IsLittleEndian = true)]
public class StartOFDReadOut {
    public const int Size = 2;

    [Order(O = 0)]
    private ushort _msgLength;

    public StartOFDReadOut(int msgLength) {
        // Narrowing to ushort in an unchecked context wraps the value, so 70000 becomes 4464.
        _msgLength = (ushort)msgLength;
    }

    public StartOFDReadOut() {
    }

    public int GetMsgLength() {
        return _msgLength;
    }

    internal void SetMsgLength(int msgLength) {
        _msgLength = (ushort)msgLength;
    }
}
}
