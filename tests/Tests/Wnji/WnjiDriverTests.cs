/*
 * Drives the PC driver end to end over a socat pty pair, with a test-side device built on
 * WnjiIoParser at the far end. The constructor opens the device's port and starts its parser
 * before the driver initializes and connects on the host end. Each test first sets Device.Answer
 * to choose the reply, then calls the driver. It then checks both what the driver returned and the
 * raw frames the device recorded. Dispose stops things in the reverse order: driver, parser,
 * device port, then the pty pair.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using com.lanvarel.drivers.wnji;
using com.lanvarel.drivers.wnji.fiscaldevice;
using com.lanvarel.iface;
using Xunit;

namespace Tests.Wnji
{
    using Driver = com.lanvarel.drivers.wnji.fiscaldevice.Wnji;
    using WnjiProtocol = com.lanvarel.drivers.wnji.Wnji;

    /// <summary>The PC driver over a socat pty pair; the far end is a device built on 003's WnjiIoParser.</summary>
    public class WnjiDriverTests : IDisposable
    {
        /// <summary>Keeps every framed request and answers with what Answer builds (null: stays silent).</summary>
        private class Device : WnjiIoParser
        {
            public readonly List<byte[]> Requests = new List<byte[]>();
            public Func<byte, WnjiProtocol.CmdCode, Response> Answer;
            public Device(Stream s) : base(s) { }
            protected override void OnStart() { }
            /// <summary>
            /// Frames that fail the CRC check are neither recorded nor answered. For the rest, the
            /// token is byte 4 and the command code is the two bytes from offset 5, read as a
            /// UInt16 in the machine's byte order.
            /// </summary>
            protected override void SetRequest(byte[] buffer, byte[] crc)
            {
                if (!CheckCrc(buffer, crc)) return;
                lock (Requests) Requests.Add(buffer);
                var response = Answer(buffer[4], (WnjiProtocol.CmdCode)BitConverter.ToUInt16(buffer, 5));
                if (response != null) SetResponse(Response.Serialize(response));
            }
        }

        private readonly PtyPair _pty = new PtyPair("wnji-driver-test");
        private readonly SerialPort _devPort;
        private readonly Device _device;
        private readonly Driver _driver = new Driver();

        /// <summary>Mono opens a pty as a serial port only with stubs/ptymodem preloaded (as .ci/run does).</summary>
        public WnjiDriverTests()
        {
            // The 20 ms read timeout makes the parser poll, because Line turns each timeout into a
            // zero-byte read rather than an exception.
            _devPort = new SerialPort(_pty.Device, 115200) { ReadTimeout = 20 };
            _devPort.Open();
            _device = new Device(new Line(_devPort));
            _device.Start();
            // "PIRI" and "Cashier" come back in the tests as the password and user name inside the
            // driver's requests.
            _driver.Initialize(new SerialPort(_pty.Host, 115200) { ReadTimeout = 2000, WriteTimeout = 2000 }, "PIRI", "Cashier");
            _driver.Connect();
            _driver.SetLanguage("ru-ru");
        }

        public void Dispose()
        {
            _driver.Disconnect();
            _device.Stop();
            _devPort.Close();
            _pty.Dispose();
        }

        [Fact]
        public void ClockIsReadFromFramedReply()
        {
            var clock = new DateTime(2024, 3, 15, 9, 30, 5);
            // Ping gets the same ReadDateTime reply, and the first recorded request decodes as
            // ReadDateTime.
            _device.Answer = (token, cmd) => new ReadDateTimeResponse(token, clock);
            Assert.True(_driver.Ping());
            Assert.Equal(clock, _driver.GetTime());
            var request = new ReadDateTimeRequest(_device.Requests[0]);
            Assert.Equal(WnjiProtocol.CmdCode.ReadDateTime, request.GetCmd());
            Assert.Equal("PIRI", request.GetPassword());
            Assert.Equal((ushort)WnjiProtocol.ErrorCode.Success, _driver.GetLastResponseErrorCode());
        }

        [Fact]
        public void CorrectionReceiptOpensWithTaxationAndCorrectionDocType()
        {
            // An empty success Response echoes whatever command arrives. This correction receipt
            // then takes exactly two frames: the taxation system first, then the document open as
            // BuyRefundCorrection.
            _device.Answer = (token, cmd) => new Response(token, cmd);
            _driver.OpenReceipt(ReceiptType.ExpenseRefundCorrection, 1, 2);
            Assert.Equal(2, _device.Requests.Count);
            Assert.Equal(WnjiProtocol.CmdCode.FnSetTaxationSystem, new FnSetTaxationSystemRequest(_device.Requests[0]).GetCmd());
            var open = new OpenDocRequest(_device.Requests[1]);
            Assert.Equal((int)WnjiProtocol.DocType.BuyRefundCorrection, open.GetDocType());
            Assert.Equal("Cashier", open.GetUserName());
        }

        [Fact]
        public void ErrorReplyThrowsLocalizedDeviceError()
        {
            // The message is Russian because the constructor set ru-ru. The same code reads in
            // English after switching, and ru-ru is then restored.
            _device.Answer = (token, cmd) => new ErrorResponse(token, cmd, WnjiProtocol.ErrorCode.DenyByStatus);
            var error = Assert.Throws<ResponseException>(() => _driver.GetTime());
            Assert.Equal("Команда запрещена в текущем состоянии", error.Message);
            var code = _driver.GetLastResponseErrorCode();
            Assert.Equal((ushort)WnjiProtocol.ErrorCode.DenyByStatus, code);
            _driver.SetLanguage("en-us");
            Assert.Equal("The command is not allowed in the current state", _driver.GetLocalizedResponseCode(code));
            _driver.SetLanguage("ru-ru");
        }

        [Fact]
        public void SilentDeviceTimesOutWhenDisconnectByTimeoutIsOn()
        {
            // A null Answer keeps the device silent. With a 20 ms timeout, GetTime throws after a
            // single request, and the last error code maps to the generic unknown-error text.
            _device.Answer = (token, cmd) => null;
            _driver.SetTimeout(20);
            _driver.SetDisconnectByTimeout(true);
            Assert.Throws<TimeoutException>(() => _driver.GetTime());
            Assert.Single(_device.Requests);
            Assert.Equal("Неизвестная ошибка", _driver.GetLocalizedResponseCode(_driver.GetLastResponseErrorCode()));
        }
    }
}
