// Stand-in for the WNJI fiscal printer's serial front end: 003's WnjiIoParser splits the frames and
// answers ENQ; this class checks each frame's CRC and password, picks the request class by command
// code, lets the DeviceIO answer it and sends the reply (an ErrorResponse when the device refuses).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using com.lanvarel.drivers.wnji;

namespace stubs.wnji
{
    public class WnjiDevice : WnjiIoParser
    {
        /// <summary>Command code -> request class: 003 has no such map, so each request class is built once and asked its code.</summary>
        private static readonly Dictionary<Wnji.CmdCode, Type> Requests = MapRequests();

        private readonly DeviceIO _io;

        public WnjiDevice(Stream stream, DeviceIO io) : base(stream)
        {
            _io = io;
        }

        private static Dictionary<Wnji.CmdCode, Type> MapRequests()
        {
            var map = new Dictionary<Wnji.CmdCode, Type>();
            foreach (var type in typeof(Request).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(Request)) && !t.IsAbstract && t.GetConstructor(new[] { typeof(byte[]) }) != null))
                foreach (var ctor in type.GetConstructors().OrderBy(c => c.GetParameters().Length))
                {
                    var ps = ctor.GetParameters();
                    if (ps.Length < 2 || ps[0].ParameterType != typeof(string) || ps[1].ParameterType != typeof(byte) || ps.Any(p => p.ParameterType == typeof(Wnji.CmdCode)))
                        continue;
                    try
                    {
                        var request = (Request)ctor.Invoke(ps.Select(p => p.ParameterType == typeof(string) ? "0"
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
            var cmd = (Wnji.CmdCode)BitConverter.ToUInt16(buffer, 5);
            Response response;
            Type type;
            try
            {
                if (!CheckCrc(buffer, crc))
                    throw new WnjiException(Wnji.ErrorCode.WrongCrc);
                if (!Requests.TryGetValue(cmd, out type))
                    throw new WnjiException(Wnji.ErrorCode.WrongFormatOrParam);
                var request = Request.Deserialize(buffer, type);
                if (request.GetPassword() != _io.Password)
                    throw new WnjiException(Wnji.ErrorCode.WrongPassword);
                Console.WriteLine("<- {0} {1}", cmd, string.Join("|", DeviceIO.Params(request).Select(p => p.Length > 40 ? p.Substring(0, 40) + "..." : p)));
                request.Check(_io);
                response = request.GetResponse(_io);
            }
            catch (Exception e)
            {
                var wnji = (e.InnerException ?? e) as WnjiException;
                response = wnji != null ? new ErrorResponse(token, cmd, wnji.GetErrorCode()) : new ErrorResponse(token, cmd, Wnji.ErrorCode.WrongFormatOrParam, e.InnerException ?? e);
                Console.WriteLine("-> {0} {1}", cmd, wnji != null ? wnji.GetErrorCode().ToString() : (e.InnerException ?? e).ToString());
            }
            SetResponse(Response.Serialize(response));
        }
    }
}
