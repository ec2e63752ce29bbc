/*
 * Base for every command request: it holds a four-character password, a one-byte token, a command
 * code and an array of string parameters, and converts between them and a byte buffer. Serialize
 * writes a 7-byte header followed by each parameter in code page 866, each ended by 0x1C; the
 * byte-array constructor splits a received buffer on the same separator. Subclasses fix parameter
 * positions, validate in OnCheck, which is reached through Check, and dispatch through GetResponse
 * to their parser method.
 */
using System;
using com.lanvarel.fn7;
using com.lanvarel.netmf.extentions;

namespace com.lanvarel.drivers.wnji
{
	public abstract class Request
	{
		protected static readonly System.Text.Encoding Encoder = System.Text.Encoding.GetEncoding(866);

		protected const int HeaderLength = 7;

		private readonly string _password;
		private readonly byte _token;
		private readonly Wnji.CmdCode _cmd;

		protected string[] Params;

		public abstract Response GetResponse(IWnjiIO parser);
		public abstract Type GetExpectedResponseType();

		/// <summary>
		/// Rebuilds a request of the given type by reflection through its byte[] constructor, and
		/// throws ArgumentException when the type has no such constructor.
		/// </summary>
		public static Request Deserialize(byte[] buffer, Type type)
		{
			var constructor = type.GetConstructor(new Type[] { typeof(byte[]) });

			if (constructor == null)
				throw new ArgumentException("Paramless constructor not found", type.FullName);

			return (Request)constructor.Invoke(new object[] { buffer });
		}

		public static byte[] Serialize(Request request)
		{
			// Each parameter takes its character count plus one separator byte, and code page 866
			// uses one byte per character. Example: parameters "12" and "" give 7 + 3 + 1 = 11
			// bytes.
			var bufferLength = HeaderLength;

			foreach (var p in request.Params)
				bufferLength += p.Length + 1;

			var buffer = new byte[bufferLength];

			// Exactly four password characters are encoded into bytes 0–3, so the password needs
			// at least four characters.
			Encoder.GetBytes(request._password, 0, 4, buffer, 0);
			buffer[4] = request._token;

			// The command code fills bytes 5–6 in BitConverter's machine byte order, and the
			// constructor reads it back the same way.
			var cmdCode = BitConverter.GetBytes((ushort) request._cmd);

			Array.Copy(cmdCode, 0, buffer, 5, cmdCode.Length);

			var offset = HeaderLength;

			foreach (var param in request.Params)
			{
				Encoder.GetBytes(param, 0, param.Length, buffer, offset);

				offset += param.Length;
				buffer[offset++] = 0x1C;
			}

			return buffer;
		}

		protected Request(byte[] buffer)
		{
			_password = new string(Encoder.GetChars(buffer, 0, 4));
			_token = buffer[4];
			_cmd = (Wnji.CmdCode)BitConverter.ToUInt16(buffer, 5);

			var left = HeaderLength;
			var len = 0;
			// Scanning stops at index Length - 3, so the final two bytes of a received buffer
			// never become parameter data.
			var right = buffer.Length - 3;
			var parameters = new System.Collections.Generic.List<byte[]>();

			while (left + len <= right)
			{
				// Each 0x1C closes a parameter, and two separators in a row yield an empty string.
				if (buffer[left + len] != 0x1C)
				{
					len++;
					continue;
				}

				var param = new byte[len];

				Array.Copy(buffer, left, param, 0, len);

				parameters.Add(param);

				left += len + 1;
				len = 0;
			}

			// A tail with no closing 0x1C is kept as well, copying the bytes from left up to but
			// not including index right. For example, "ABCD" at 7–10 in a 13-byte buffer stores
			// "ABC".
			if (left < right)
			{
				len--;
				var last = new byte[len];

				Array.Copy(buffer, left, last, 0, len);

				parameters.Add(last);
			}

			Params = new string[parameters.Count];

			for (var p = 0; p < Params.Length; p++)
				Params[p] = Encoder.GetString(parameters[p]);
		}

		protected Request(string password, byte token, Wnji.CmdCode cmd, int paramCount = 0)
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

		public Wnji.CmdCode GetCmd()
		{
			return _cmd;
		}

		public virtual void OnCheck(IWnjiIO parser)
		{
		}

		/// <summary>
		/// Public entry point for validation: subclasses override OnCheck and throw WnjiException
		/// when a parameter is out of range.
		/// </summary>
		public void Check(IWnjiIO parser)
		{
			OnCheck(parser);
		}
	}
}
