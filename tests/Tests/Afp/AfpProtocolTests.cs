/*
 * Tests AFP framing and device-side parsing with no serial port. Exchange frames a driver Request
 * with RequestPacket, feeds the bytes to a Device through an in-memory Line, waits for Done and
 * returns whatever the device wrote. Unframe applies the driver's ResponsePacket checks and strips
 * the frame, so Response can deserialize the payload. Device checks the CRC and deserializes one
 * of two request types chosen by command code. It answers through a RealProxy over IAfpIO, or with
 * an ErrorResponse built from an AfpException. The tests cover a normal answer, a corrupted
 * checksum and a request refused by Check.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using com.lanvarel.drivers.afp;
using com.lanvarel.drivers.afp.fiscaldevice;
using Xunit;

namespace Tests.Afp
{
    using AfpProtocol = com.lanvarel.drivers.afp.Afp;

    public class AfpProtocolTests
    {
        /// <summary>Serial line: the device reads the given bytes, its writes are kept.</summary>
        private class Line : MemoryStream
        {
            /// <summary>
            /// Bytes served to the device's reads; _pos is the read cursor. The device's writes go
            /// to the MemoryStream base, so ToArray holds only its output.
            /// </summary>
            private readonly byte[] _in;
            private int _pos;
            public Line(byte[] input) { _in = input; }
            /// <summary>
            /// Once the input is used up, Read returns 0; a 10-byte frame read with a count of 64
            /// yields 10, then 0.
            /// </summary>
            public override int Read(byte[] b, int o, int c)
            { var n = Math.Min(c, _in.Length - _pos); Array.Copy(_in, _pos, b, o, n); _pos += n; return n; }
        }

        /// <summary>The device's IO: AfpIO has ~90 abstract handlers, so IAfpIO is proxied; only QueryInfo answers.</summary>
        private class Io : RealProxy
        {
            public Io() : base(typeof(IAfpIO)) { }
            /// <summary>
            /// Every IAfpIO call arrives here with the Request as its first argument. Only
            /// QueryInfo gets a reply, carrying the request's token and a fixed model text; any
            /// other method returns null.
            /// </summary>
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                var request = (Request)call.Args[0];
                var ret = call.MethodName == "QueryInfo"
                    ? new QueryInfoResponse(request.GetToken(), (int)((QueryInfoRequest)request).GetQueryNum(), "ККТ-Ф 01")
                    : null;
                return new ReturnMessage(ret, null, 0, call.LogicalCallContext, call);
            }
        }

        /// <summary>Device side: checks the CRC, builds the request, answers through the IO or with an ErrorResponse.</summary>
        private class Device : AfpIoParser
        {
            /// <summary>
            /// The transparent proxy lets request.Check and GetResponse call into Io as if it
            /// implemented IAfpIO.
            /// </summary>
            private readonly IAfpIO _io = (IAfpIO)new Io().GetTransparentProxy();
            /// <summary>
            /// Set after every frame, whether or not the CRC passes, so Exchange's wait ends in
            /// both cases.
            /// </summary>
            public readonly ManualResetEvent Done = new ManualResetEvent(false);
            public bool CrcOk;
            public Device(Stream s) : base(s) { }
            protected override void OnStart() { }
            protected override void SetRequest(byte[] buffer, byte[] crc)
            {
                CrcOk = CheckCrc(buffer, crc);
                if (CrcOk)
                {
                    // The command code sits in the two bytes at offset 5 of the buffer.
                    var cmd = (AfpProtocol.CmdCode)BitConverter.ToUInt16(buffer, 5);
                    // Any command other than QueryInfo is read as FnSetClientAddressRequest, the
                    // only other type these tests send.
                    var request = Request.Deserialize(buffer, cmd == AfpProtocol.CmdCode.QueryInfo ? typeof(QueryInfoRequest) : typeof(FnSetClientAddressRequest));
                    Response response;
                    // Check runs before GetResponse. An AfpException from either becomes an
                    // ErrorResponse that keeps the request's token and command along with the
                    // exception's code.
                    try { request.Check(_io); response = request.GetResponse(_io); }
                    catch (AfpException e) { response = new ErrorResponse(request.GetToken(), request.GetCmd(), e.GetErrorCode()); }
                    SetResponse(Response.Serialize(response));
                }
                Done.Set();
            }
        }

        /// <summary>Frames the request as the driver does, runs it through the device and returns the device's output.</summary>
        private static byte[] Exchange(Request request, out Device device, Action<byte[]> spoil = null)
        {
            var frame = new RequestPacket(request).Serialize();
            // spoil changes the frame in place, after serializing and before the device reads it.
            spoil?.Invoke(frame);
            var line = new Line(frame);
            device = new Device(line);
            device.Start();
            // Bounds the wait at 5 s, so a parser that never calls SetRequest fails the test
            // instead of hanging it.
            Assert.True(device.Done.WaitOne(5000));
            device.Stop();
            // Empty when the device wrote nothing, as with a rejected CRC.
            return line.ToArray();
        }

        /// <summary>Checks the reply frame as the driver does and strips STX, ETX and checksum.</summary>
        private static byte[] Unframe(byte[] output)
        {
            Assert.True(ResponsePacket.CheckCRC(output));
            Assert.True(ResponsePacket.CheckStartStop(output));
            // One leading byte and three trailing bytes are dropped; a 20-byte reply gives a
            // 16-byte payload copied from index 1.
            var payload = new byte[output.Length - 4];
            Array.Copy(output, 1, payload, 0, payload.Length);
            return payload;
        }

        [Fact]
        public void DriverRequestIsAnsweredWithFramedReply()
        {
            // Token 0x21 and the query number as a decimal string of KktModelName.
            var request = new QueryInfoRequest("PIRI", 0x21, ((int)AfpProtocol.QueryInfoNum.KktModelName).ToString("D"));
            // The response type is the one the request itself names, as the driver would choose
            // it.
            var reply = (QueryInfoResponse)Response.Deserialize(Unframe(Exchange(request, out var device)), request.GetExpectedResponseType());
            Assert.True(device.CrcOk);
            Assert.Equal(0x21, reply.GetToken());
            Assert.Equal(AfpProtocol.CmdCode.QueryInfo, reply.GetCmdCode());
            Assert.Equal(AfpProtocol.ErrorCode.Success, reply.GetErrorCode());
            // The text comes back from the Io proxy through the device's framing unchanged.
            Assert.Equal("ККТ-Ф 01", reply.GetData());
        }

        [Fact]
        public void BadCrcIsRejected()
        {
            var request = new QueryInfoRequest("PIRI", 0x22, "1");
            // Flipping the low bit of the frame's last byte makes CheckCrc fail, so the device
            // writes nothing.
            Assert.Empty(Exchange(request, out var device, frame => frame[frame.Length - 1] ^= 0x01));
            Assert.False(device.CrcOk);
        }

        [Fact]
        public void RejectedRequestGetsErrorReply()
        {
            // A 65-character address is refused by the request's Check, and the assertion below
            // expects WrongFormatOrParam.
            var request = new FnSetClientAddressRequest("PIRI", 0x23, new string('a', 65));
            var payload = Unframe(Exchange(request, out _));
            // Response.GetErrorCode reads the code straight from the payload, before a response
            // type is chosen.
            Assert.Equal((ushort)AfpProtocol.ErrorCode.WrongFormatOrParam, Response.GetErrorCode(payload));
            // The error reply still carries the request's token and the FnClientAddress command.
            var reply = new ErrorResponse(payload);
            Assert.Equal(0x23, reply.GetToken());
            Assert.Equal(AfpProtocol.CmdCode.FnClientAddress, reply.GetCmdCode());
        }
    }
}
