/*
 * Tracks a block-by-block read over an address range for one device. It holds a block buffer, a
 * current block index that the caller advances, and a block limit derived at construction; GetAddr
 * and GetIsDone are computed from these.
 */
using System;
using Microsoft.SPOT;

namespace com.lanvarel.drivers.wnji.request.context
{
    public class DumpRequestContext : RequestContext
    {
        public int CurrentBlockNum;
        public readonly int MaxBlockNum;
        public readonly Wnji.DeviceType Device;
        public readonly byte[] Data;

        public DumpRequestContext() { }

        public DumpRequestContext(Wnji.CmdCode cmdCode, Wnji.DeviceType deviceType, int maxAddr, int blockSize)
            : this(cmdCode, deviceType, maxAddr, blockSize, null) { }

        public DumpRequestContext(Wnji.CmdCode cmdCode, Wnji.DeviceType deviceType, int maxAddr, int blockSize, Object tag)
            : base(cmdCode, tag)
        {
            Device = deviceType;
            // Integer division drops the remainder: maxAddr 1000 with blockSize 256 gives 3
            // blocks, at addresses 0, 256 and 512. A blockSize of zero throws
            // DivideByZeroException.
            MaxBlockNum = maxAddr/blockSize;
            Data = new byte[blockSize];
        }

        public int GetAddr()
        {
            // The address is the block index times the buffer length. For example, block 2 with a
            // 256-byte buffer gives address 512.
            return CurrentBlockNum*Data.Length;
        }

        public bool GetIsDone()
        {
            return CurrentBlockNum >= MaxBlockNum;
        }
    }
}
