// Stand-in for the AFP fiscal printer's serial front end: 001's AfpIoParser splits the frames and
// answers ENQ; this class checks each frame's CRC and password, picks the request class by command
// code, lets the DeviceIO answer it and sends the reply (an ErrorResponse when the device refuses).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using com.lanvarel.drivers.afp;

namespace stubs.afp
{
    public class AfpDevice : AfpIoParser
    {
        /// <summary>Command code -> request class: 001 has no such map, so each request class is built once and asked its code.</summary>
        private static readonly Dictionary<Afp.CmdCode, Type> Requests = MapRequests();

        private readonly DeviceIO _io;

        public AfpDevice(Stream stream, DeviceIO io) : base(stream)
        {
            _io = io;
        }

        private static Dictionary<Afp.CmdCode, Type> MapRequests()
        {
            var map = new Dictionary<Afp.CmdCode, Type>();
            foreach (var type in typeof(Request).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(Request)) && !t.IsAbstract && t.GetConstructor(new[] { typeof(byte[]) }) != null))
                foreach (var ctor in type.GetConstructors().OrderBy(c => c.GetParameters().Length))
                {
                    var ps = ctor.GetParameters();
                    if (ps.Length < 2 || ps[0].ParameterType != typeof(string) || ps[1].ParameterType != typeof(byte) || ps.Any(p => p.ParameterType == typeof(Afp.CmdCode) || p.ParameterType == typeof(ushort)))
                        continue;
                    try
                    {
                        var request = (Request)ctor.Invoke(ps.Select(p => p.HasDefaultValue ? p.DefaultValue : p.ParameterType == typeof(string) ? "0"
                            : p.ParameterType.IsArray ? Array.CreateInstance(p.ParameterType.GetElementType(), 0) : p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray());
                        map[request.GetCmd()] = type;
                        break;
                    }
                    catch (TargetInvocationException)
                    {
                    }
                }
            return map;
        }

        protected override void OnStart()
        {
        }

        /// <param name="buffer">Password, token, command, parameters, ETX and the two CRC characters.</param>
        protected override void SetRequest(byte[] buffer, byte[] crc)
        {
            if (buffer.Length < 10)
                return;
            var token = buffer[4];
            var cmd = (Afp.CmdCode)BitConverter.ToUInt16(buffer, 5);
            Response response;
            Type type;
            try
            {
                if (!CheckCrc(buffer, crc))
                    throw new AfpException(Afp.ErrorCode.WrongCrc);
                if (!Requests.TryGetValue(cmd, out type))
                    throw new AfpException(Afp.ErrorCode.WrongFormatOrParam);
                var request = Request.Deserialize(buffer, type);
                if (request.GetPassword() != _io.Password)
                    throw new AfpException(Afp.ErrorCode.WrongPassword);
                Console.WriteLine("<- {0} {1}", cmd, string.Join("|", DeviceIO.Params(request).Select(p => p.Length > 40 ? p.Substring(0, 40) + "..." : p)));
                request.Check(_io);
                response = request.GetResponse(_io);
            }
            catch (Exception e)
            {
                var afp = (e.InnerException ?? e) as AfpException;
                response = afp != null ? new ErrorResponse(token, cmd, afp.GetErrorCode()) : new ErrorResponse(token, cmd, Afp.ErrorCode.WrongFormatOrParam, e.InnerException ?? e);
                Console.WriteLine("-> {0} {1}", cmd, afp != null ? afp.GetErrorCode().ToString() : (e.InnerException ?? e).ToString());
            }
            SetResponse(Response.Serialize(response));
        }
    }
}
