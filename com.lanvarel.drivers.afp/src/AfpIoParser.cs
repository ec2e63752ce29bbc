/*
 * Runs a framed byte protocol over a Stream using two threads. ReadLoop pulls chunks into a locked
 * queue, and WriteLoop drains it, feeding each byte to the current parser-state delegate. The
 * states go from waiting for 0x02 (answering 0x05 with an immediate 0x06), to collecting data
 * through 0x03, to two check bytes. The frame and a locally computed XOR check are then handed to
 * the subclass's SetRequest. SetResponse frames replies the same way, and _ioSync keeps those
 * writes and the 0x06 reply from interleaving.
 */
using System;
using System.IO;
using System.Threading;
using System.Collections;
using Microsoft.SPOT.Hardware;

namespace com.lanvarel.drivers.afp
{
    public abstract class AfpIoParser
    {
        #region Support Class

        /// <summary>
        /// Обрабатывает входной символ.
        /// </summary>
        /// <param name="c">Входной символ.</param>
        /// <returns>Статус операции.</returns>
        private delegate ParserResult Parser(byte c);

        /// <summary>
        /// Перечисление статусов парсинга RNT пакетов.
        /// </summary>
        private enum ParserResult
        {
            /// <summary> Продолжить работу. </summary>
            Continue = 0,
            /// <summary> Автомат занят. </summary>
            Busy = 1,
        };

        /// <summary>
        /// Проверяет, совпадает ли контрольная сумма в конце пакета с переданной.
        /// </summary>
        public bool CheckCrc(byte[] payload, byte[] crc)
        {
            // Expects payload to end with the two received check bytes, which ParserCrc appends to
            // the frame, and compares them against crc as computed locally; payload needs at least
            // two bytes.
            return payload[payload.Length - 2] == crc[0] && payload[payload.Length - 1] == crc[1];
        }

        /// <summary>
        /// Класс представляет пакет команд.
        /// </summary>
        private class Packet
        {
            // Длина CRC:
            private const int CrcLength = 2;

            // Crc
            private byte _crc;

            // Полезные данные пакета.
            readonly ArrayList _payload;

            // Байт crc.
            int _crcIndex;

            /// <summary>
            /// Конструктор класса.
            /// </summary>
            public Packet()
            {
                _payload = new ArrayList();
            }

            /// <summary>
            /// Метод устанавливает полезные данные пакета.
            /// </summary>
            public void SetPayload(byte[] payload)
            {
                Clear();
                foreach (var c in payload)
                {
                    PushByte(c);
                }
            }

            public void PushByte(byte c)
            {
                _payload.Add(c);
                // Running XOR of every data byte including the 0x03 terminator, but not 0x02 or
                // the check bytes. For example, data 0x30 0x30 then 0x03 gives 0x03, which GetCrc
                // turns into two bytes via Afp.HexToStr, one per nibble, high first.
                _crc ^= c;
            }

            public void PushCrc(byte c)
            {
                // Check bytes join the payload array but stay out of the XOR; they are only
                // counted, so that IsSrcDone can end the frame after two.
                _payload.Add(c);
                ++_crcIndex;
            }

            public bool IsSrcDone()
            {
                return _crcIndex >= CrcLength;
            }

            public byte[] GetCrc()
            {
                return Afp.HexToStr(_crc);
            }

            public byte[] GetPayload()
            {
                return (byte[])(_payload.ToArray(typeof(byte)));
            }

            public void Clear()
            {
                _payload.Clear();
                _crcIndex = 0;
                _crc = 0;
            }
        }

        #endregion

        const int ThreadExitDelay = 1000;
        readonly Thread _readThread;
        static AutoResetEvent _readThreadExit = new AutoResetEvent(false);
        readonly Thread _writeThread;
        static AutoResetEvent _writeThreadExit = new AutoResetEvent(false);
        readonly Packet _request;
        readonly Packet _response;

        protected abstract void OnStart();

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="io">Порт обмена.</param>
        protected AfpIoParser(Stream io)
        {
            _io = io;
            // Each instance starts in the STX/ENQ state, in which any byte other than 0x02 or 0x05
            // is dropped.
            _parser = ParserStxOrEnq;
            _readThread = new Thread(ReadLoop);
            _writeThread = new Thread(WriteLoop);
            _request = new Packet();
            _response = new Packet();
        }

        public void Start()
        {
            _readThread.Start();
            _writeThread.Start();
            // OnStart runs only after both loops are running, so bytes it sends or expects back
            // are already being read and parsed.
            OnStart();
        }

        public void Stop()
        {
            _cancelEvent.Set();
            if (!_readThreadExit.WaitOne(ThreadExitDelay, true))
            {
                _readThread.Abort();
            }
            if (!_writeThreadExit.WaitOne(ThreadExitDelay, true))
            {
                _writeThread.Abort();
            }
        }

        readonly object _ioSync = new object();

        ParserResult ParserStxOrEnq(byte c)
        {
            if (c == 0x05)
            {
                // The 0x06 reply goes out from the parsing thread at once, under _ioSync, so it
                // cannot land inside a response being written.
                ACK();
            }
            if (c == 0x02)
            {
                _parser = ParserData;
            }
            return ParserResult.Continue;
        }

        ParserResult ParserData(byte c)
        {
            _request.PushByte(c);
            if (c == 0x03)
            {
                _parser = ParserCrc;
            }
            return ParserResult.Continue;
        }

        ParserResult ParserCrc(byte c)
        {
            _request.PushCrc(c);
            if (_request.IsSrcDone())
            {
                // The payload passed on holds data, 0x03 and the two received check bytes, and the
                // second argument is the locally computed check that CheckCrc compares. GetPayload
                // returns a new array from ArrayList.ToArray, so the Clear that follows does not
                // empty it.
                SetRequest(_request.GetPayload(), _request.GetCrc());
                _request.Clear();
                _parser = ParserStxOrEnq;
            }
            return ParserResult.Continue;
        }

        void ACK()
        {
            lock (_ioSync)
            {
                _io.WriteByte(0x06);
            }
        }

        protected void SetResponse(byte[] response)
        {
            _response.SetPayload(response);
            // The terminator goes through PushByte so it enters the XOR, matching incoming frames;
            // on the wire the frame is 0x02, the response bytes, 0x03, then two check bytes.
            _response.PushByte(0x03);
            lock (_ioSync)
            {
                _io.WriteByte(0x02);
                var payload = _response.GetPayload();
                _io.Write(payload, 0, payload.Length);
                var crc = _response.GetCrc();
                _io.Write(crc, 0, crc.Length);
            }
        }

        protected abstract void SetRequest(byte[] requestBuffer, byte[] crc);

        readonly ManualResetEvent _hasDataEvent = new ManualResetEvent(false);
        readonly ManualResetEvent _cancelEvent = new ManualResetEvent(false);
        readonly Queue _queue = new Queue();
        readonly object _sync = new object();
        readonly Stream _io;
        Parser _parser;

        byte[] Pop()
        {
            lock (_sync)
            {
                var b = (byte[])_queue.Dequeue();
                if (_queue.Count == 0)
                {
                    // The reset happens under the same lock as Push's Set, so the event stays
                    // signalled exactly while buffers are queued, and WriteLoop never pops an
                    // empty queue.
                    _hasDataEvent.Reset();
                }
                return b;
            }
        }

        void Push(byte[] buffer)
        {
            lock (_sync)
            {
                _queue.Enqueue(buffer);
                _hasDataEvent.Set();
            }
        }

        void ReadLoop()
        {
            const int ReadBufferLength = 64;
            var buffer = new byte[ReadBufferLength];
            int sleep = 0;
            do
            {
                var count = _io.Read(buffer, 0, buffer.Length);
                // A zero-byte read lowers the thread priority and makes the cancel wait below last
                // 5 ms, so an idle port is polled slowly instead of spun on.
                if (count <= 0)
                {
                    if (count == 0)
                    {
                        _readThread.Priority = ThreadPriority.Lowest;
                        sleep = 5;
                    }
                    else
                    {
                        _readThread.Priority = ThreadPriority.Normal;
                        sleep = 0;
                    }
                }
                else
                {
                    Push(Utility.ExtractRangeFromArray(buffer, 0, count));
                }
            } while (!_cancelEvent.WaitOne(sleep, false));
            _readThreadExit.Set();
        }

        void WriteLoop()
        {
            var handles = new WaitHandle[] { _hasDataEvent, _cancelEvent };
            var exit = false;
            do
            {
                // Index 0 is _hasDataEvent, so this branch means at least one buffer is queued;
                // any other result means the cancel event fired.
                if (WaitHandle.WaitAny(handles) == 0)
                {
                    var b = Pop();
                    foreach (var c in b)
                    {
                        // A state may replace _parser partway through a buffer, so the next byte
                        // of the same chunk already goes to the new state.
                        var r = _parser(c);
                        if (r != ParserResult.Continue && r != ParserResult.Busy)
                        {
                            throw new ArgumentOutOfRangeException();
                        }
                    }
                }
                else
                {
                    exit = true;
                }
            } while (!exit);
            _writeThreadExit.Set();
        }
    }
}
