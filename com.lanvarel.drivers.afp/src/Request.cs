/*
 * Base of the AFP requests: holds a 4-character password, a token byte, a command code and string
 * parameters, and converts them to and from a byte frame in code page 866. The frame is a 7-byte
 * header (password at bytes 0 to 3, token at 4, command as a UInt16 at 5 and 6) followed by each
 * parameter and a 0x1C separator. Subclasses map named slots onto Params and route themselves to
 * an IAfpIO method through GetResponse.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Text;

namespace com.lanvarel.drivers.afp
{
    public abstract class Request
    {
        protected static readonly Encoding Encoder = Encoding.GetEncoding(866);

        protected const int HeaderLength = 7;

        private readonly string _password;
        private readonly byte _token;
        private readonly Afp.CmdCode _cmd;
        /// <summary>
        /// Slot array shared with subclasses. Its length is fixed at construction, so an index at
        /// or past the length throws IndexOutOfRangeException.
        /// </summary>
        protected string[] Params;

        public abstract Response GetResponse(IAfpIO parser);
        public abstract Type GetExpectedResponseType();

        public static Request Deserialize(byte[] buffer, Type type)
        {
            // Looks up the public constructor that takes a byte array, which the concrete requests
            // declare. A type that is not a Request makes the cast throw InvalidCastException.
            ConstructorInfo ctor = type.GetConstructor(new[] { typeof(byte[]) });
            if(ctor == null)
                throw new ArgumentException("Paramless constructor not found", type.FullName);
            
            return (Request) ctor.Invoke(new object[]
            {
                buffer
            });
        }

        public static byte[] Serialize(Request request)
        {
            // Each parameter costs its character count plus one separator byte, since code page
            // 866 encodes one byte per character. Example: the params "1" and "25" give 7 + 2 + 3
            // = 12 bytes.
            int length = HeaderLength;
            foreach (string param in request.Params)
            {
                length += param.Length + 1;
            }
            var buffer = new byte[length];

            // The password must have at least 4 characters or GetBytes throws, and only the first
            // 4 are written.
            Encoder.GetBytes(request._password, 0, 4, buffer, 0);
            buffer[4] = request._token;
            // BitConverter uses the machine's byte order, the same order the byte-array
            // constructor reads back.
            byte[] cmdBytes = BitConverter.GetBytes((ushort)request._cmd);
            Array.Copy(cmdBytes, 0, buffer, 5, cmdBytes.Length);

            int postion = HeaderLength;
            foreach (string param in request.Params)
            {
                Encoder.GetBytes(param, 0, param.Length, buffer, postion);
                postion += param.Length;
                buffer[postion++] = 0x1C;
            }

            return buffer;
        }

        protected static Hashtable GetHt(string data, char splitter)
        {
            var ht = new Hashtable();
            // Example: "1;a;2;b" split on ';' yields {1: "a", 2: "b"}. An empty string splits into
            // one empty part and so fails the odd-count check.
            string[] parts = data.Split(splitter);
            if (parts.Length == 0) return ht;
            if (parts.Length%2 != 0)
            {
                throw new AfpException(Afp.ErrorCode.WrongFormatOrParam);
            }
            for (int i = 0; i < parts.Length; i += 2)
            {
                int key = Convert.ToInt32(parts[i]);
                string value = parts[i + 1];
                // A repeated key makes Hashtable.Add throw ArgumentException, and a non-numeric
                // key throws FormatException.
                ht.Add(key, value);
            }
            return ht;
        }

        protected Request(byte[] buffer)
        {
            _password = new string(Encoder.GetChars(buffer, 0, 4));
            _token = buffer[4];
            _cmd = (Afp.CmdCode) BitConverter.ToUInt16(buffer, 5);
            // The final 3 bytes of the buffer are left out of the parameter text.
            char[] chars = Encoder.GetChars(buffer, HeaderLength, buffer.Length-HeaderLength-3);
            // Mono's code page 866 decodes byte 0x1C as U+007F; put the separators back from the bytes.
            for (int i = 0; i < chars.Length; i++)
                if (buffer[HeaderLength + i] == 0x1C) chars[i] = (char) 0x1C;
            string str = new string(chars);
            Params = str.Split((char) 0x1C);
        }

        protected Request(string password, byte token, Afp.CmdCode cmd, int paramCount = 0)
        {
            _password = password;
            _token = token;
            _cmd = cmd;
            Params = new string[paramCount];
        }

        public string GetPassword()
        {
            return _password;
        }

        public byte GetToken()
        {
            return _token;
        }

        public Afp.CmdCode GetCmd()
        {
            return _cmd;
        }

        /// <summary>
        /// Empty by default. Subclasses override it to validate parameters, and Check is the public
        /// entry point that runs it.
        /// </summary>
        public virtual void OnCheck(IAfpIO parser)
        {
        }

        public void Check(IAfpIO parser)
        {
            OnCheck(parser);
        }
    }
}
