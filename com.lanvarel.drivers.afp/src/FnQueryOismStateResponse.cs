/*
 * Reply to FnQueryOismState that merges two inputs into thirteen text slots. Slots 0 to 6 come
 * from a GetMarkupCodeStatusOut, holding marking-code and notification state and counts. Slots 7
 * to 12 come from a GetNotificationsStatusOut, holding transfer status, queue length, current
 * number, the notification timestamp and the fill percentage. Each getter returns its slot
 * unchanged, with no parsing.
 */
using com.lanvarel.fn7.dto;
using Microsoft.SPOT;

namespace com.lanvarel.drivers.afp
{
    public class FnQueryOismStateResponse : Response
    {
        /// <summary>
        /// These indices must stay unique and below 13, the number of slots the constructor adds to
        /// paramCount; a new field needs both a new index and a larger count.
        /// </summary>
        private const int MarkingCodesStatus = 0;
        private const int NotificationStatus = 1;
        private const int PermissionFlags = 2;
        private const int SavedMarkingsCount = 3;
        private const int MarkingsInNotification = 4;
        private const int NotificationCapacityWarnings = 5;
        private const int NotificationQueueLength = 6;
        private const int OismTransferStatus = 7;
        private const int OismQueueLength = 8;
        private const int OismCurrentNumber = 9;
        private const int NotificationDate = 10;
        private const int NotificationTime = 11;
        private const int FillPercentage = 12;

        public FnQueryOismStateResponse(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// Both status objects are read field by field with no null check, so a null argument
        /// throws NullReferenceException.
        /// </summary>
        public FnQueryOismStateResponse(byte token, GetMarkupCodeStatusOut markingStatus, GetNotificationsStatusOut oismStatus, int paramCount = 0) :
            base(token, Afp.CmdCode.FnQueryOismState, paramCount + 13)
        {
            // Enum-typed fields are cast to byte so that each slot holds a numeric code; plain
            // counts use their own ToString.
            Params[MarkingCodesStatus] = ((byte) markingStatus.MarkingCodesStatus).ToString();
            Params[NotificationStatus] = ((byte) markingStatus.NotificationStatus).ToString();
            Params[PermissionFlags] = ((byte) markingStatus.PermissionFlags).ToString();
            Params[SavedMarkingsCount] = markingStatus.SavedMarkingsCount.ToString();
            Params[MarkingsInNotification] = markingStatus.MarkingsInNotification.ToString();
            Params[NotificationCapacityWarnings] = ((byte) markingStatus.NotificationCapacityWarnings).ToString();
            Params[NotificationQueueLength] = markingStatus.NotificationQueueLength.ToString();

            // Status, Count, CurrentNumber and FillPercentage are stored through their own
            // ToString, so their text form depends on their types.
            Params[OismTransferStatus] = oismStatus.Status.ToString();
            Params[OismQueueLength] = oismStatus.Count.ToString();
            Params[OismCurrentNumber] = oismStatus.CurrentNumber.ToString();
            // The notification timestamp fills two slots: Afp.DateToStr produces slot 10 and
            // Afp.TimeToStr produces slot 11.
            Params[NotificationDate] = Afp.DateToStr(oismStatus.DateTimeNotification);
            Params[NotificationTime] = Afp.TimeToStr(oismStatus.DateTimeNotification);
            Params[FillPercentage] = oismStatus.FillPercentage.ToString();
        }

        public string GetMarkingCodesStatus()
        {
             return Params[MarkingCodesStatus];
        }


        public string GetNotificationStatus()
        {
             return Params[NotificationStatus];
        }


        public string GetPermissionFlags()
        {
             return Params[PermissionFlags];
        }


        public string GetSavedMarkingsCount()
        {
             return Params[SavedMarkingsCount];
        }


        public string GetMarkingsInNotification()
        {
             return Params[MarkingsInNotification];
        }


        public string GetNotificationCapacityWarnings()
        {
             return Params[NotificationCapacityWarnings];
        }


        public string GetNotificationQueueLength()
        {
             return Params[NotificationQueueLength];
        }


        public string GetOismTransferStatus()
        {
             return Params[OismTransferStatus];
        }


        public string GetOismQueueLength()
        {
             return Params[OismQueueLength];
        }


        public string GetOismCurrentNumber()
        {
             return Params[OismCurrentNumber];
        }


        public string GetNotificationDate()
        {
             return Params[NotificationDate];
        }


        public string GetNotificationTime()
        {
             return Params[NotificationTime];
        }


        public string GetFillPercentage()
        {
             return Params[FillPercentage];
        }
    }
}
