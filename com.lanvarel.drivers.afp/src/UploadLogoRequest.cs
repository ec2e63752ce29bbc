/*
 * Uploads one block of logo data, carried in slot 0 as a hex string and turned back into bytes by
 * Afp.HexStrToByteArray on read.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class UploadLogoRequest : Request
    {
        private const int BlockData = 0x00;

        public UploadLogoRequest(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// The block text is stored as given and is only converted when GetBlockData is called.
        /// </summary>
        public UploadLogoRequest(string password, byte token, string blockData, int paramCount = 0)
            : base(password, token, Afp.CmdCode.UploadLogo, paramCount + 1)
        {
            Params[BlockData] = blockData;
        }

        public byte[] GetBlockData()
        {
            return Afp.HexStrToByteArray(Params[BlockData]);
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.UploadLogo(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof (UploadLogoResponse);
        }
    }
}
