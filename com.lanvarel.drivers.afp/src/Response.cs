using System;
using System.Reflection;
using System.Text;
using Microsoft.SPOT.Hardware;

namespace com.lanvarel.drivers.afp
{
    public class Response
    {
        /// <summary>
        /// Code page 866 is single-byte, so one character always maps to one byte, which Serialize
        /// relies on when sizing the buffer.
        /// </summary>
        private static readonly Encoding Encoder = Encoding.GetEncoding(Afp.CodePage);

        /// <summary>
        /// Фиксированная длина префикса пакета ответа
        /// 1 байт - token +
        /// 2 байта - cmd +
        /// 2 байта - error
        /// </summary>
        private const int HeaderLength = 1 + 2 + 2;

        private readonly byte _token;
        private readonly Afp.CmdCode _cmd;
        private readonly Afp.ErrorCode _error;
        protected readonly string[] Params;

        /// <summary>
        /// Parses a raw reply. The buffer must hold at least HeaderLength bytes, or BitConverter
        /// and GetChars throw.
        /// </summary>
        public Response(byte[] buffer)
        {
            _token = buffer[0];
            // Reads the two command bytes in machine byte order. On a little-endian device the
            // wire bytes 0x30 0x31 give 0x3130.
            _cmd = (Afp.CmdCode)BitConverter.ToUInt16(buffer, 1);
            _error = (Afp.ErrorCode)BitConverter.ToUInt16(buffer, 3);
            // Everything after the five-byte header is text in code page 866.
            var chars = Encoder.GetChars(buffer, HeaderLength, buffer.Length - HeaderLength);
            // Mono's code page 866 decodes byte 0x1C as U+007F, so the separators are put back
            // from the bytes (one byte per character).
            for (var i = 0; i < chars.Length; i++)
                if (buffer[HeaderLength + i] == 0x1C) chars[i] = (char)0x1C;
            var str = new string(chars);
            // Parameters are separated by 0x1C. A payload that ends with 0x1C leaves a trailing
            // empty element, and an empty payload gives one empty element.
            Params = str.Split(new[] { (char)0x1C });
        }

        /// <summary>
        /// Builds a reply locally. The parameter slots start as null, so every slot must be filled
        /// before Serialize reads its Length.
        /// </summary>
        public Response(byte token, Afp.CmdCode cmd, Afp.ErrorCode error, int paramCount = 0)
        {
            _token = token;
            _cmd = cmd;
            _error = error;
            Params = new string[paramCount];
        }

        /// <summary>
        /// Shorthand for a successful reply.
        /// </summary>
        public Response(byte token, Afp.CmdCode cmd, int paramCount = 0)
            : this(token, cmd, Afp.ErrorCode.Success, paramCount)
        {
        }

        /// <summary>
        /// Creates a reply of the given type through its byte[] constructor. The type must derive
        /// from Response, or the cast throws.
        /// </summary>
        public static Response Deserialize(byte[] buffer, Type type)
        {
            var constructor = type.GetConstructor(new[] { typeof(byte[]) });
            if (constructor == null)
            {
                throw new ArgumentException("Paramless constructor not found", type.FullName);
            }

            return (Response)constructor.Invoke(new object[] { buffer });
        }

        /// <summary>
        /// Encodes header plus each parameter followed by 0x1C. For example, parameters "12" and
        /// "A" give 5 + 3 + 2 = 10 bytes.
        /// </summary>
        public static byte[] Serialize(Response response)
        {
            int length = HeaderLength;
            foreach (var par in response.Params)
            {
                // Each parameter costs its length plus one separator byte.
                length += par.Length + 1;
            }

            byte[] buffer = new byte[length];

            buffer[0] = response._token;
            // Writes the code in the same two-byte layout the byte[] constructor reads back.
            Utility.InsertValueIntoArray(buffer, 1, 2, (uint)response._cmd);
            Utility.InsertValueIntoArray(buffer, 3, 2, (uint)response._error);

            int offset = HeaderLength;
            foreach (var par in response.Params)
            {
                Encoder.GetBytes(par, 0, par.Length, buffer, offset);
                offset += par.Length;
                // Each parameter, including the last one, is followed by a separator.
                buffer[offset++] = 0x1C;
            }

            return buffer;
        }

        public byte GetToken()
        {
            return _token;
        }

        public Afp.CmdCode GetCmdCode()
        {
            return _cmd;
        }

        public Afp.ErrorCode GetErrorCode()
        {
            return _error;
        }

        /// <summary>
        /// Удобный метод для проверки ошибки в пакете ответа
        /// </summary>
        /// <param name="response">Ответ</param>
        /// <returns>Код ошибки</returns>
        public static ushort GetErrorCode(byte[] response)
        {
            // Reads only the error field, without decoding parameters, as the raw ushort that
            // callers compare with (ushort)Afp.ErrorCode values. It needs at least five bytes.
            return BitConverter.ToUInt16(response, 3);
        }
    }
}
