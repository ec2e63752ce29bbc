/*
 * Exercises the fiscaldevice Afp driver end to end over a PtyPair. The device end is opened as a
 * SerialPort, wrapped in Line and parsed by Device, while the driver is given the host end and
 * connected in the constructor. xUnit builds a new instance for each test, so the constructor and
 * Dispose bracket every test. Each test sets Device.Answer to choose the reply for every CRC-valid
 * frame, then calls one driver method. It checks both what the driver returned or threw and the
 * raw request buffers the device recorded, in arrival order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using com.lanvarel.drivers.afp;
using com.lanvarel.drivers.afp.fiscaldevice;
using com.lanvarel.iface;
using Xunit;

namespace Tests.Afp
{
    using Driver = com.lanvarel.drivers.afp.fiscaldevice.Afp;
    using AfpProtocol = com.lanvarel.drivers.afp.Afp;

    /// <summary>The PC driver over a socat pty pair; the far end is a device built on 001's AfpIoParser.</summary>
    public class AfpDriverTests : IDisposable
    {
        /// <summary>Keeps every framed request and answers with what Answer builds (null: stays silent).</summary>
        private class Device : AfpIoParser
        {
            /// <summary>
            /// Filled on the parser's side under a lock on the list itself; the Add comes before
            /// Answer is called, so a frame is recorded even when no reply is sent.
            /// </summary>
            public readonly List<byte[]> Requests = new List<byte[]>();
            /// <summary>
            /// Gets the raw request buffer; returning null makes the device stay silent, which the
            /// timeout test relies on.
            /// </summary>
            public Func<byte[], Response> Answer;
            public Device(Stream s) : base(s) { }
            protected override void OnStart() { }
            protected override void SetRequest(byte[] buffer, byte[] crc)
            {
                // Frames whose checksum fails are dropped without being recorded or answered.
                if (!CheckCrc(buffer, crc)) return;
                lock (Requests) Requests.Add(buffer);
                var response = Answer(buffer);
                if (response != null) SetResponse(Response.Serialize(response));
            }
        }

        private readonly PtyPair _pty = new PtyPair("afp-driver-test");
        private readonly SerialPort _devPort;
        private readonly Device _device;
        private readonly Driver _driver = new Driver();

        public AfpDriverTests()
        {
            _devPort = new SerialPort(_pty.Device, 115200) { ReadTimeout = 20 };
            _devPort.Open();
            _device = new Device(new Line(_devPort));
            _device.Start();
            // The password "PIRI" and the user name "Cashier" given here are what the tests later
            // read back out of the decoded requests.
            _driver.Initialize(new SerialPort(_pty.Host, 115200) { ReadTimeout = 2000, WriteTimeout = 2000 }, "PIRI", "Cashier");
            _driver.Connect();
            // Russian is the default for the message assertions; the error test switches to en-US
            // and back within the test.
            _driver.SetLanguage("ru-RU");
        }

        public void Dispose()
        {
            // The driver is disconnected first and the parser stopped before its port is closed;
            // the pty pair goes last, once nothing uses either end.
            _driver.Disconnect();
            _device.Stop();
            _devPort.Close();
            _pty.Dispose();
        }

        [Fact]
        public void QueryIsReadFromFramedReply()
        {
            // Byte 4 of the raw buffer is passed where the response takes its token, and the query
            // number is echoed from the request, so the reply fits whatever query the driver sent.
            _device.Answer = r => new QueryInfoResponse(r[4], (int)new QueryInfoRequest(r).GetQueryNum(), "ККТ-Ф");
            Assert.True(_driver.Ping());
            Assert.Equal("ККТ-Ф", _driver.GetEcrModel());
            // Requests[0] is the first frame recorded in this test; it must be the model-name
            // query and carry the password given to Initialize.
            var request = new QueryInfoRequest(_device.Requests[0]);
            Assert.Equal(AfpProtocol.QueryInfoNum.KktModelName, request.GetQueryNum());
            Assert.Equal("PIRI", request.GetPassword());
            Assert.Equal((ushort)AfpProtocol.ErrorCode.Success, _driver.GetLastResponseErrorCode());
        }

        [Fact]
        public void CorrectionReceiptOpensWithTaxationAndCorrectionDocType()
        {
            // Answers every command with a plain success Response, echoing the token and the
            // command code read from the two bytes at offset 5.
            _device.Answer = r => new Response(r[4], (AfpProtocol.CmdCode)BitConverter.ToUInt16(r, 5));
            // A correction receipt takes exactly two requests: the taxation system first, then
            // OpenDoc with the BuyRefundCorrection type and the cashier name.
            _driver.OpenReceipt(ReceiptType.ExpenseRefundCorrection, 1, 2);
            Assert.Equal(2, _device.Requests.Count);
            Assert.Equal(AfpProtocol.CmdCode.FnSetTaxationSystem, new FnSetTaxationSystemRequest(_device.Requests[0]).GetCmd());
            var open = new OpenDocRequest(_device.Requests[1]);
            Assert.Equal((int)AfpProtocol.DocType.BuyRefundCorrection, open.GetDocType());
            Assert.Equal("Cashier", open.GetUserName());
        }

        [Fact]
        public void ErrorReplyThrowsLocalizedDeviceError()
        {
            _device.Answer = r => new ErrorResponse(r[4], AfpProtocol.CmdCode.QueryInfo, AfpProtocol.ErrorCode.DenyByStatus);
            // An error reply surfaces as a ResponseException whose message is the text for the
            // current language, ru-RU here.
            var error = Assert.Throws<ResponseException>(() => _driver.GetSerialNum());
            Assert.Equal("Команда запрещена в текущем состоянии", error.Message);
            // The device's code stays readable after the exception, so it can be translated again
            // in another language.
            var code = _driver.GetLastResponseErrorCode();
            Assert.Equal((ushort)AfpProtocol.ErrorCode.DenyByStatus, code);
            _driver.SetLanguage("en-US");
            Assert.Equal("The command is not allowed in the current state", _driver.GetLocalizedResponseCode(code));
            _driver.SetLanguage("ru-RU");
            // "04" has no text of its own: the generic one, not a failed lookup.
            _device.Answer = r => new ErrorResponse(r[4], AfpProtocol.CmdCode.QueryInfo, AfpProtocol.ErrorCode.WrongBufferLastFiscalDoc);
            Assert.Equal("Неизвестная ошибка", Assert.Throws<ResponseException>(() => _driver.GetSerialNum()).Message);
        }

        [Fact]
        public void SilentDeviceTimesOutWhenDisconnectByTimeoutIsOn()
        {
            // The device records each request but never replies.
            _device.Answer = r => null;
            // A short driver timeout makes the missing reply surface quickly.
            _driver.SetTimeout(20);
            ((IFiscalDevice)_driver).SetDisconnectByTimeout(true);
            // With disconnect-by-timeout on, silence gives a TimeoutException rather than a
            // ResponseException.
            Assert.Throws<TimeoutException>(() => _driver.GetTime());
            // The request went out once and was not resent before the driver gave up.
            Assert.Single(_device.Requests);
            Assert.Equal("Неизвестная ошибка", _driver.GetLocalizedResponseCode(_driver.GetLastResponseErrorCode()));
        }
    }
}
