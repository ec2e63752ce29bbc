/*
 * Reply to the notification-export command, which holds the exported bytes as text in slot 0.
 */
namespace com.lanvarel.drivers.afp
{
    public class NotificationExportResponse : Response
    {
        private const int Data = 0;

        public NotificationExportResponse(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// The extra slot for Data comes on top of paramCount, so a subclass's slots start at index
        /// 1.
        /// </summary>
        public NotificationExportResponse(byte token, byte[] data, int paramCount = 0) : base(token, Afp.CmdCode.NotificationExport, paramCount + 1)
        {
            Params[Data] = Afp.ByteToStr(data);
        }

        public string GetData()
        {
            return Params[Data];
        }
    }
}
