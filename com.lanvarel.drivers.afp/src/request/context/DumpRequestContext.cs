/*
 * Steps through an address range in fixed-size blocks; CurrentBlockNum is public and nothing here
 * increments it, so the caller advances it and reads GetAddr for each block start.
 */
using System;

namespace com.lanvarel.drivers.afp.request.context
{
    public class DumpRequestContext : RequestContext
    {
        public int CurrentBlockNum;
        public readonly int MaxBlockNum;
        public readonly Afp.DeviceType Device;
        public readonly byte[] Data;

        /// <summary>
        /// Leaves Data null, so GetAddr needs one of the other constructors.
        /// </summary>
        public DumpRequestContext()
        {
        }

        public DumpRequestContext(
            Afp.CmdCode cmdCode,
            Afp.DeviceType deviceType,
            int maxAddr,
            int blockSize)
            : this(cmdCode, deviceType, maxAddr, blockSize, null)
        {
        }

        public DumpRequestContext(
            Afp.CmdCode cmdCode,
            Afp.DeviceType deviceType,
            int maxAddr,
            int blockSize,
            Object tag)
            : base(cmdCode, tag)
        {
            Device = deviceType;
            // Integer division drops a partial block: maxAddr 10000 with blockSize 4096 gives 2.
            MaxBlockNum = maxAddr / blockSize;
            Data = new byte[blockSize];
        }

        public int GetAddr()
        {
            // Block 2 with a 4096-byte Data array starts at address 8192.
            return CurrentBlockNum * Data.Length;
        }

        public bool GetIsDone()
        {
            // True while CurrentBlockNum is below MaxBlockNum, false from then on.
            return CurrentBlockNum < MaxBlockNum;
        }
    }
}
