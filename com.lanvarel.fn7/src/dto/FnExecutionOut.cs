/*
 * Holds one read-only string field, 48 bytes wide and encoded with code page 866, which is the
 * whole layout of this reply.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    [StructLayout(IsLittleEndian = true, Size = Size)]
    public class FnExecutionOut
    {
        public const int Size = FnExecutionLength;
        /// <summary>
        /// Size is defined from this constant, so the class size and the string field width cannot
        /// drift apart.
        /// </summary>
        private const int FnExecutionLength = 48;

        [Order(O = 0)]
        [Utf8StringFixedSize(Size = FnExecutionLength, CodePage = 866)]
        private readonly string _fnExecution;

        public FnExecutionOut(string fnExecution)
        {
            _fnExecution = fnExecution;
        }

        public FnExecutionOut()
        {
        }

        public string FnExecution
        {
            get { return _fnExecution; }
        }
    }
}
