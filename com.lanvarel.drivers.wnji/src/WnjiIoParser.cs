/*
 * Runs a framed byte protocol over one stream using two threads. The read thread pulls up to 64
 * bytes at a time and queues each chunk. The second thread waits for queued data and feeds every
 * byte to a three-state parser: ENQ is answered with ACK, bytes after STX up to and including ETX
 * are collected while being XOR-ed, then two check bytes complete the frame, which is handed to
 * the subclass's SetRequest. Replies go out through SetResponse, which shares a lock with the ACK
 * writer so the two never interleave on the stream. Call Start once after construction, and Stop
 * to end both loops.
 */
using System;
using System.Collections;
using System.IO;
using System.Threading;
using Microsoft.SPOT.Hardware;

namespace com.lanvarel.drivers.wnji
{
    public abstract class WnjiIoParser
    {
        private readonly Thread _readThread;
        /// <summary>
        /// This event is static, so it is shared by every instance. ReadLoop sets it just before
        /// the read thread ends, and Stop waits on it.
        /// </summary>
        private static AutoResetEvent _readThreadExit;

        private readonly Thread _writeThread;
        private static AutoResetEvent _writeThreadExit;
        /// <summary>
        /// Each of the two waits in Stop is bounded by this value, so Stop can take up to about two
        /// seconds before it resorts to aborting threads.
        /// </summary>
        private const int ThreadExitDelay = 1000; // ms

        private readonly Stream _io;

        /// <summary>
        /// Holds the current parser state. Only the state methods reassign it, and they always run
        /// on the parsing thread.
        /// </summary>
        private Parser _parser;
        /// <summary>
        /// One packet is reused for every incoming frame and is cleared after each hand-off to
        /// SetRequest.
        /// </summary>
        private readonly Packet _request;
        private readonly Packet _response;

        private const int ReadBufferLength = 64;

        private enum ParserResult
        {
            Continue,
            Busy
        }

        private delegate ParserResult Parser(byte c);

        /// <summary>
        /// Accumulates frame bytes and a running XOR of every byte pushed through PushByte. Bytes
        /// added with PushCrc are stored in the payload but left out of the XOR. So GetPayload ends
        /// with the received check bytes, while GetCrc is built only from the computed XOR. For
        /// example, pushing 0x31, 0x32 and ETX (0x03) gives 0x31^0x32^0x03 = 0x00.
        /// </summary>
        private class Packet
        {
            private const int CrcLength = 2;
            private byte _crc;
            private readonly ArrayList _payload;

            private int _crcIndex;

            public Packet()
            {
                _payload = new ArrayList();
            }

            /// <summary>
            /// Clears first, so the XOR covers only this payload and not an earlier frame.
            /// </summary>
            public void SetPayload(byte[] payload)
            {
                Clear();
                foreach (byte b in payload)
                    PushByte(b);
            }

            public void PushByte(byte c)
            {
                _payload.Add(c);
                _crc ^= c;
            }

            public void PushCrc(byte c)
            {
                _payload.Add(c);
                _crcIndex++;
            }

            /// <summary>
            /// Becomes true once two check bytes have been pushed; the parser then treats the frame
            /// as complete.
            /// </summary>
            public bool IsSrcDone()
            {
                return _crcIndex >= CrcLength;
            }

            /// <summary>
            /// The returned array is what SetResponse writes after the payload, and what SetRequest
            /// receives as the computed check value.
            /// </summary>
            public byte[] GetCrc()
            {
                return Wnji.HexToStr(_crc);
            }

            public byte[] GetPayload()
            {
                return (byte[]) (_payload.ToArray(typeof (byte)));
            }

            /// <summary>
            /// Resets payload, check-byte count and XOR together, so the next frame starts from an
            /// XOR of zero.
            /// </summary>
            public void Clear()
            {
                _payload.Clear();
                _crcIndex = 0;
                _crc = 0;
            }
        }

        static WnjiIoParser()
        {
            _readThreadExit = new AutoResetEvent(false);
            _writeThreadExit = new AutoResetEvent(false);
        }

        protected WnjiIoParser(Stream io)
        {
            _io = io;
            _parser = ParserStxOrEnq;
            _readThread = new Thread(ReadLoop);
            _writeThread = new Thread(WriteLoop);
            _request = new Packet();
            _response = new Packet();
        }

        /// <summary>
        /// The threads begin before OnStart runs, so frames may already be parsed while subclass
        /// startup code is running. A thread can only be started once, so Start cannot be repeated
        /// after Stop.
        /// </summary>
        public void Start()
        {
            _readThread.Start();
            _writeThread.Start();

            OnStart();
        }

        /// <summary>
        /// Sets the manual-reset cancel event, which stays set so that both loops observe it. Each
        /// thread then gets ThreadExitDelay ms to signal its exit event before it is aborted.
        /// </summary>
        public void Stop()
        {
            _cancelEvent.Set();
            if(!_readThreadExit.WaitOne(ThreadExitDelay,true))
            {
                _readThread.Abort();
            }
            if(!_writeThreadExit.WaitOne(ThreadExitDelay,true))
            {
                _writeThread.Abort();
            }
        }

        /// <summary>
        /// Returns at once for a null or finished thread. Otherwise it sets every cancel event,
        /// waits up to exitDelay ms for exitEvent, and aborts the thread if the wait times out.
        /// </summary>
        private void StopTreadAndWaitExit(Thread thread,AutoResetEvent[] cancelEvents, WaitHandle exitEvent, int exitDelay)
        {
            if (thread == null || !thread.IsAlive)
                return;
                foreach (var e in cancelEvents)
                    e.Set();
                if (!exitEvent.WaitOne(exitDelay, true))
                    thread.Abort();
        }

        /// <summary>
        /// Guards every write to the stream, so an ACK from the parser cannot land in the middle of
        /// a response frame.
        /// </summary>
        private readonly object _ioSync = new object();

        /// <summary>
        /// Stays signalled while the queue holds any chunk. Because it is manual-reset, several
        /// pops can happen before Pop empties the queue and resets it.
        /// </summary>
        private readonly ManualResetEvent _hasDataEvent = new ManualResetEvent(false);
        private readonly ManualResetEvent _cancelEvent = new ManualResetEvent(false);
        private readonly Queue _queue = new Queue();
        private readonly object _sync = new object();

        /// <summary>
        /// Idle state: bytes other than ENQ and STX are dropped. STX itself is not stored, so the
        /// payload and the XOR start with the byte after it.
        /// </summary>
        private ParserResult ParserStxOrEnq(byte c)
        {
            if (c == (byte)ASCII.ENQ)
                ACK();

            if (c == (byte)ASCII.STX)
                _parser = ParserData;

            return ParserResult.Continue;
        }

        /// <summary>
        /// ETX is pushed before the state switch, so it is part of both the payload and the XOR.
        /// </summary>
        private ParserResult ParserData(byte c)
        {
            _request.PushByte(c);

            if (c == (byte)ASCII.ETX)
                _parser = ParserCrc;

            return ParserResult.Continue;
        }

        /// <summary>
        /// After the second check byte, the payload (data, ETX and the received check bytes) and
        /// the computed check value go to SetRequest. That call runs synchronously on this thread,
        /// so no more bytes are parsed until it returns.
        /// </summary>
        private ParserResult ParserCrc(byte c)
        {
            _request.PushCrc(c);
            if (_request.IsSrcDone())
            {
                SetRequest(_request.GetPayload(), _request.GetCrc());
                _request.Clear();
                _parser = ParserStxOrEnq;
            }
            return ParserResult.Continue;
        }

        private void ACK()
        {
            lock (_ioSync)
            {
                _io.WriteByte((byte)ASCII.ACK);
            }
        }

        /// <summary>
        /// Frames a reply as STX, payload, ETX, then check bytes derived from the XOR of payload
        /// and ETX (STX excluded), which mirrors how incoming frames are built. The whole frame is
        /// written under _ioSync.
        /// </summary>
        protected void SetResponse(byte[] response)
        {
            _response.SetPayload(response);
            _response.PushByte((byte)ASCII.ETX);

            lock (_ioSync)
            {
                _io.WriteByte((byte)ASCII.STX);

                byte[] buffer = _response.GetPayload();
                _io.Write(buffer, 0, buffer.Length);

                buffer = _response.GetCrc();
                _io.Write(buffer, 0, buffer.Length);
            }
        }

        /// <summary>
        /// Compares the last two payload bytes, which PushCrc appended, with crc[0] and crc[1]. The
        /// payload needs at least two bytes or indexing fails.
        /// </summary>
        public bool CheckCrc(byte[] payload, byte[] crc)
        {
            return (payload[payload.Length - 2] == crc[0] && payload[payload.Length - 1] == crc[1]);
        }

        protected abstract void OnStart();

        protected abstract void SetRequest(byte[] requestBuffer, byte[] crc);

        /// <summary>
        /// Dequeue and Reset happen under the same lock as Push, so a Push landing between them
        /// cannot have its Set undone. Dequeue on an empty Queue throws, so this is only called
        /// after _hasDataEvent fired.
        /// </summary>
        private byte[] Pop()
        {
            lock (_sync)
            {
                var buffer = (byte[]) _queue.Dequeue();

                if (_queue.Count == 0)
                    _hasDataEvent.Reset();

                return buffer;
            }
        }

        private void Push(byte[] buffer)
        {
            lock (_sync)
            {
                _queue.Enqueue(buffer);
                _hasDataEvent.Set();
            }
        }

        /// <summary>
        /// A read of zero bytes drops the thread to lowest priority and waits 5 ms on the cancel
        /// event before reading again. A negative result restores normal priority with no wait. A
        /// successful read keeps whichever timeout the last empty or negative read set.
        /// </summary>
        private void ReadLoop()
        {
            var buffer = new byte[ReadBufferLength];
            int timeout = 0;

            do
            {
                int readed = _io.Read(buffer, 0, buffer.Length);

                if (readed <= 0)
                {
                    if (readed == 0)
                    {
                        _readThread.Priority = ThreadPriority.Lowest;
                        timeout = 5;
                    }
                    else
                    {
                        _readThread.Priority = ThreadPriority.Normal;
                        timeout = 0;
                    }

                    continue;
                }

                // Only the first readed bytes are queued, because the buffer is reused on the next
                // iteration.
                Push(Utility.ExtractRangeFromArray(buffer, 0, readed));
            } while (!_cancelEvent.WaitOne(timeout, false));

            _readThreadExit.Set();
        }

        /// <summary>
        /// WaitAny returns 0 for queued data and 1 for cancel; only the cancel index ends the loop.
        /// </summary>
        private void WriteLoop()
        {
            var waitHandles = new WaitHandle[] {_hasDataEvent, _cancelEvent};
            bool exit = false;
            do
            {
                int index = WaitHandle.WaitAny(waitHandles);
                if (index == 0)
                {
                    var buffer = Pop();

                    foreach (byte t in buffer)
                    {
                        switch (_parser(t))
                        {
                            case ParserResult.Continue:
                            case ParserResult.Busy:
                                continue;
                            default:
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
