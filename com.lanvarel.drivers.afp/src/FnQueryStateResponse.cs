/*
 * Reply to FnQueryState that combines FNStateOut, FNVersionOut and FNLifetimeOut into fourteen
 * text slots. Slots 0 to 8 come from the state: status codes, a timestamp split into date and
 * time, the FN number and the last document number. Slots 9 and 10 come from the version, and
 * slots 11 to 13 from the lifetime data. All getters return the stored strings unchanged.
 */
using com.lanvarel.fn7.dto;
using Microsoft.SPOT;

namespace com.lanvarel.drivers.afp
{
    public class FnQueryStateResponse : Response
    {
        /// <summary>
        /// Indices 0 to 13 match the 14 slots the constructor adds to paramCount; a new field needs
        /// a new index and a larger count.
        /// </summary>
        private const int State = 0;
        private const int CurrentDocument = 1;
        private const int DocData = 2;
        private const int DayState = 3;
        private const int WarningFlags = 4;
        private const int Date = 5;
        private const int Time = 6;
        private const int FNNumber = 7;
        private const int LastFdNumber = 8;
        private const int SoftwareVersion = 9;
        private const int FirmwareType = 10;
        private const int LifeTime = 11;
        private const int RegLeft = 12;
        private const int RegMade = 13;

        public FnQueryStateResponse(byte[] buffer) : base(buffer)
        {
            
        }

        /// <summary>
        /// None of the three inputs is checked for null, so a null argument throws
        /// NullReferenceException.
        /// </summary>
        public FnQueryStateResponse(byte token, FNStateOut fnState, FNVersionOut fnVersion, FNLifetimeOut fnLifetime, int paramCount = 0) :
            base(token, Afp.CmdCode.FnQueryState, paramCount + 14)
        {
            // Enum values are cast to byte so that the slots hold numeric codes rather than names.
            Params[State] = ((byte) fnState.GetState()).ToString();
            Params[CurrentDocument] = ((byte) fnState.GetCurrentDocument()).ToString();
            Params[DocData] = ((byte) fnState.GetDocumentData()).ToString();
            Params[DayState] = ((byte) fnState.GetDayState()).ToString();
            Params[WarningFlags] = ((byte) fnState.GetWarningFlags()).ToString();
            // A single GetTime value fills both the date slot and the time slot.
            Params[Date] = Afp.DateToStr(fnState.GetTime());
            Params[Time] = Afp.TimeToStr(fnState.GetTime());
            // The FN number and the software version are already strings and are stored as
            // returned.
            Params[FNNumber] = fnState.GetFNNumber();
            Params[LastFdNumber] = fnState.GetLastFDNumber().ToString();
            Params[SoftwareVersion] = fnVersion.GetSoftwareVersion();
            Params[FirmwareType] = ((byte) fnVersion.GetFirmwareType()).ToString();
            // Only the date text of the lifetime value is kept, with no time part.
            Params[LifeTime] = Afp.DateToStr(fnLifetime.GetLifetime());
            Params[RegLeft] = fnLifetime.GetRegistrationsLeft().ToString();
            Params[RegMade] = fnLifetime.GetRegistrationsMade().ToString();
        }

        public string GetState()
        {
            return Params[State];
        }


        public string GetCurrentDocument()
        {
            return Params[CurrentDocument];
        }


        public string GetDocData()
        {
            return Params[DocData];
        }


        public string GetDayState()
        {
            return Params[DayState];
        }


        public string GetWarningFlags()
        {
            return Params[WarningFlags];
        }


        public string GetDate()
        {
            return Params[Date];
        }


        public string GetTime()
        {
            return Params[Time];
        }


        public string GetFnNum()
        {
            return Params[FNNumber];
        }


        public string GetLastFdNum()
        {
            return Params[LastFdNumber];
        }


        public string GetSoftawareVersion()
        {
            return Params[SoftwareVersion];
        }


        public string GetFirmwareType()
        {
            return Params[FirmwareType];
        }


        public string GetLifeTime()
        {
            return Params[LifeTime];
        }


        public string GetRegLeft()
        {
            return Params[RegLeft];
        }


        public string GetRegMade()
        {
            return Params[RegMade];
        }
    }
}
