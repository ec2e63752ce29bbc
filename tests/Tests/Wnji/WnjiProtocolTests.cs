/*
 * Checks the WNJI serial protocol by running the device-side parser over an in-memory line. A
 * request is framed as a host would send it, the parser checks its CRC, builds the request and
 * answers through a proxied IO, and the bytes it wrote are unframed and deserialized. Frame and
 * Unframe share one checksum rule, so a reply passes only if its rebuilt frame matches byte for
 * byte. Exchange handles one request per line and waits on the device's Done event.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using com.lanvarel.drivers.wnji;
using Xunit;

namespace Tests.Wnji
{
    using WnjiProtocol = com.lanvarel.drivers.wnji.Wnji;

    public class WnjiProtocolTests
    {
        /// <summary>Serial line: the device reads the given bytes, its writes are kept.</summary>
        private class Line : MemoryStream
        {
            private readonly byte[] _in;
            private int _pos;
            /// <summary>
            /// Reads come from the given input, while writes go to the MemoryStream base, so
            /// ToArray returns only what the device wrote; once the input is used up, Read returns
            /// 0.
            /// </summary>
            public Line(byte[] input) { _in = input; }
            public override int Read(byte[] b, int o, int c)
            { var n = Math.Min(c, _in.Length - _pos); Array.Copy(_in, _pos, b, o, n); _pos += n; return n; }
        }

        /// <summary>The device's IO: WnjiIO has ~90 abstract handlers, so IWnjiIO is proxied; only QueryPrinterStatus answers.</summary>
        private class Io : RealProxy
        {
            public Io() : base(typeof(IWnjiIO)) { }
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                // The combined flags are expected to read back as status "6"; every other call
                // returns null.
                var ret = call.MethodName == "QueryPrinterStatus"
                    ? new QueryPrinterStatusResponse(((Request)call.Args[0]).GetToken(), WnjiProtocol.PrinterStatus.NoPaper | WnjiProtocol.PrinterStatus.CoverOpened)
                    : null;
                return new ReturnMessage(ret, null, 0, call.LogicalCallContext, call);
            }
        }

        /// <summary>Device side: checks the CRC, builds the request, answers through the IO or with an ErrorResponse.</summary>
        private class Device : WnjiIoParser
        {
            private readonly IWnjiIO _io = (IWnjiIO)new Io().GetTransparentProxy();
            public readonly ManualResetEvent Done = new ManualResetEvent(false);
            public bool CrcOk;
            public Device(Stream s) : base(s) { }
            protected override void OnStart() { }
            /// <summary>
            /// Receives the frame payload and its CRC once the parser has read a whole frame.
            /// </summary>
            protected override void SetRequest(byte[] buffer, byte[] crc)
            {
                CrcOk = CheckCrc(buffer, crc);
                if (CrcOk)
                {
                    // The command code is a little-endian 16-bit value at payload offset 5; only
                    // printer status has its own request type, and any other code is parsed as a
                    // report-by-dates request.
                    var cmd = (WnjiProtocol.CmdCode)BitConverter.ToUInt16(buffer, 5);
                    var request = Request.Deserialize(buffer, cmd == WnjiProtocol.CmdCode.QueryPrinterStatus ? typeof(QueryPrinterStatusRequest) : typeof(FmReportByDatesRequest));
                    Response response;
                    // A WnjiException from Check or GetResponse becomes an error reply carrying
                    // the request's token and command.
                    try { request.Check(_io); response = request.GetResponse(_io); }
                    catch (WnjiException e) { response = new ErrorResponse(request.GetToken(), request.GetCmd(), e.GetErrorCode()); }
                    SetResponse(Response.Serialize(response));
                }
                // Set even when the CRC fails, so Exchange does not time out on a rejected frame.
                Done.Set();
            }
        }

        private static byte[] Frame(byte[] payload)
        {
            var f = new List<byte> { (byte)ASCII.STX };
            f.AddRange(payload); f.Add((byte)ASCII.ETX);
            byte x = 0;
            // XORs every byte after STX through ETX, then appends the result as text from
            // HexToStr; for a payload of {0x31}, the value is 0x31 ^ 0x03 = 0x32.
            for (var i = 1; i < f.Count; i++) x ^= f[i];
            f.AddRange(WnjiProtocol.HexToStr(x));
            return f.ToArray();
        }

        private static byte[] Exchange(byte[] input, out Device device)
        {
            var line = new Line(input);
            device = new Device(line);
            device.Start();
            // Allows up to 5 s for the single request to be handled before stopping and returning
            // the written bytes.
            Assert.True(device.Done.WaitOne(5000));
            device.Stop();
            return line.ToArray();
        }

        private static byte[] Unframe(byte[] output, int start = 0)
        {
            Assert.Equal((byte)ASCII.STX, output[start]);
            // Four framing bytes are removed: STX, ETX and the two checksum characters.
            var payload = new byte[output.Length - start - 4];
            Array.Copy(output, start + 1, payload, 0, payload.Length);
            // The frame is rebuilt from the payload and must equal the received bytes, which also
            // checks the checksum.
            Assert.Equal(Frame(payload), new List<byte>(output).GetRange(start, output.Length - start).ToArray());
            return payload;
        }

        [Fact]
        public void FramedRequestIsAnsweredWithFramedReply()
        {
            var request = new QueryPrinterStatusRequest("PIRI", 0x21);
            // ENQ comes before the frame, so the reply starts with ACK and its frame begins at
            // index 1.
            var input = new List<byte> { (byte)ASCII.ENQ };
            input.AddRange(Frame(Request.Serialize(request)));
            var output = Exchange(input.ToArray(), out var device);
            Assert.True(device.CrcOk);
            Assert.Equal((byte)ASCII.ACK, output[0]);
            var reply = (QueryPrinterStatusResponse)Response.Deserialize(Unframe(output, 1), request.GetExpectedResponseType());
            Assert.Equal(0x21, reply.GetToken());
            Assert.Equal(WnjiProtocol.CmdCode.QueryPrinterStatus, reply.GetCmdCode());
            Assert.Equal(WnjiProtocol.ErrorCode.Success, reply.GetErrorCode());
            Assert.Equal("6", reply.GetStatus());
        }

        [Fact]
        public void BadCrcIsRejected()
        {
            var frame = Frame(Request.Serialize(new QueryPrinterStatusRequest("PIRI", 0x22)));
            // Flips the lowest bit of the last checksum character; nothing may be written back.
            frame[frame.Length - 1] ^= 0x01;
            Assert.Empty(Exchange(frame, out var device));
            Assert.False(device.CrcOk);
        }

        [Fact]
        public void RejectedRequestGetsErrorReply()
        {
            var request = new FmReportByDatesRequest("PIRI", 0x23, "1", "010124", "310124", "12345678901");
            var payload = Unframe(Exchange(Frame(Request.Serialize(request)), out _));
            // Read straight from the payload before the full error reply is parsed.
            Assert.Equal(WnjiProtocol.ErrorCode.WrongFormatOrParam, Response.GetErrorCode(payload));
            var reply = new ErrorResponse(payload);
            Assert.Equal(0x23, reply.GetToken());
            Assert.Equal(WnjiProtocol.CmdCode.PrintFmReportByDates, reply.GetCmdCode());
        }

        [Fact]
        public void ReceivedCalculationsReportKeepsItsFiscalParams()
        {
            var sent = new FnCalculationsReportResponse(0x24, new com.lanvarel.fn7.dto.MakeCalculationReportOut(17, 305419896, 2, new DateTime(2024, 1, 31)));
            // The numbers come back as decimal strings after the round trip.
            var reply = (FnCalculationsReportResponse)Response.Deserialize(Response.Serialize(sent), typeof(FnCalculationsReportResponse));
            Assert.Equal("17", reply.GetFnFiscalParams().GetFdNum());
            Assert.Equal("305419896", reply.GetFnFiscalParams().GetFiscalSign());
            Assert.Equal("2", reply.GetDocCount());
        }
    }
}
