/*
 * Picks one of two resource sets from a language code and returns localized text looked up by the
 * name of a StringResources member. SetLang stores the chosen ResourceManager in shared static
 * state, and GetString reads from it. SetLang must succeed at least once before GetString is
 * called.
 */
namespace com.lanvarel.fn7.resources
{
    using System.Resources;

    internal class Resources
    {
        /// <summary>
        /// Stays null until the first successful SetLang call, so GetString depends on that call
        /// having been made.
        /// </summary>
        private static ResourceManager _manager;
        /// <summary>
        /// SetLang compares this value and EN by exact, case-sensitive string equality.
        /// </summary>
        public const string RU = "Ru-ru";
        public const string EN = "En-en";
        private static string _lang;

        /// <summary>
        /// Any other code, such as "ru-RU" or null, falls to the default branch and returns false.
        /// In that case neither the manager nor _lang changes, so the previous language stays
        /// active.
        /// </summary>
        public static bool SetLang(string lang)
        {
            switch (lang)
            {
                case EN:
                    _manager = Resources1.ResourceManager;
                    break;
                case RU:
                    _manager = ResourcesRU1.ResourceManager;
                    break;
                default:
                    return false;
            }
            // This assignment runs only after a manager has been chosen, so GetLang always names
            // the language whose manager is in use.
            _lang = lang;
            return true;
        }

        /// <summary>
        /// Returns null until SetLang has succeeded once.
        /// </summary>
        public static string GetLang()
        {
            return _lang;
        }

        /// <summary>
        /// The lookup key is the member's name, so FNDOC_BSO looks up "FNDOC_BSO". An undefined
        /// value such as (StringResources)200 becomes the key "200", which no resource property
        /// uses. The lookup uses the current UI culture.
        /// </summary>
        internal static string GetString(StringResources id)
        {
            return _manager.GetString(id.ToString());
        }

        /// <summary>
        /// Only member names reach the resource lookup, so each name must match a resource key
        /// exactly; the numeric values play no part in it.
        /// </summary>
        internal enum StringResources : short
        {
            FN7RESPONSECODE_SUCCESS = 0,
            FN7RESPONSECODE_BADFORMAT = 1,
            FN7RESPONSECODE_WRONGFNSTATE = 2,
            FN7RESPONSECODE_FNERROR = 3,
            FN7RESPONSECODE_CSERROR = 4,
            FN7RESPONSECODE_FNLIFETIMEOVER = 5,
            FN7RESPONSECODE_FNARCHIVEOVERFLOW = 6,
            FN7RESPONSECODE_WRONGDATETIME = 7,
            FN7RESPONSECODE_NOREQUESTEDDATA = 8,
            FN7RESPONSECODE_BADARGUMENT = 9,
            FN7RESPONSECODE_TLVOVERFLOW = 10,
            FN7RESPONSECODE_NOCONNECTION = 11,
            FN7RESPONSECODE_CSDELPETED = 12,
            FN7RESPONSECODE_FNFULL = 13,
            FN7RESPONSECODE_QUEUETIMEOUT = 14,
            FN7RESPONSECODE_DAYOVERTIME = 15,
            FN7RESPONSECODE_BADTIMEDIFFERENCE = 16,
            FN7RESPONSECODE_OFDERROR = 17,
            FN7RESPONSECODE_WARNINGSET = 18,
            FN7RESPONSECODE_WRONGFNSTATE11 = 19,
            FN7RESPONSECODE_WRONGTLVS = 20,
            FN7RESPONSECODE_DATAEXISTS = 21,
            FN7RESPONSECODE_NOTENOUGHDATA = 22,
            FN7RESPONSECODE_ITEMSCOUNTOVFLW = 23,
            FN7RESPONSECODE_INCORRECTTLV = 24,
            FN7RESPONSECODE_ILLEGALTLV = 25,
            FNSTATE_CONFIG = 26,
            FNSTATE_READYTOFISCAL = 27,
            FNSTATE_FISCALMODE = 28,
            FNSTATE_FISCALCLOSED = 29,
            FNSTATE_FNARCHIVEREAD = 30,
            FNSTATE_FNNOTINSTALLED = 31,
            WARNINGFLAG_OK = 32,
            WARNINGFLAG_URGENTCSREPLACE = 33,
            WARNINGFLAG_CSDEPLETION = 34,
            WARNINGFLAG_FNMEMORYOVERFLOW = 35,
            WARNINGFLAG_OFDTIMEOUT = 36,
            WARNINGFLAG_FATALERROR = 37,
            WARNINGFLAG_FLCFAILED = 38,
            WARNINGFLAG_CONFIGURATIONNEEDED = 39,
            WARNINGFLAG_OFDDISABLED = 40,
            CONNECTSTATE_NOCONNECT = 41,
            CONNECTSTATE_ESTABLISHED = 42,
            CONNECTSTATE_MSGQUEUED = 43,
            CONNECTSTATE_WAITOFDRECEIPT = 44,
            CONNECTSTATE_OFDCMDQUEUED = 45,
            CONNECTSTATE_OFDCHANGED = 46,
            CONNECTSTATE_WAIT4RESPONSE = 47,
            OPMODE_DEFAULT = 48,
            OPMODE_ENCRYPTION = 49,
            OPMODE_AUTONOMOUS = 50,
            OPMODE_AUTOMATIC = 51,
            OPMODE_SERVICE = 52,
            OPMODE_BSOMODE = 53,
            OPMODE_INTERNETUSING = 54,
            FNDOC_NULL = 55,
            FNDOC_FISCALSUMMARY = 56,
            FNDOC_DAYOPEN = 57,
            FNDOC_CASHRECEIPT = 58,
            FNDOC_BSO = 59,
            FNDOC_DAYCLOSE = 60,
            FNDOC_FISCALCLOSE = 61,
            FNDOC_OFDCONFIRM = 62,
            FNDOC_REGISTRATIONCORRECTION = 63,
            FNDOC_CALCULATIONSREPORT = 64,
            FNDOC_CORRECTIONRECEIPT = 65,
            FNDOC_CORRECTIONBSO = 66,
            AGENTTAG_NONE = 67,
            AGENTTAG_BANKPAYAGENT = 68,
            AGENTTAG_BANKPAYSUBAGENT = 69,
            AGENTTAG_PAYAGENT = 70,
            AGENTTAG_PAYSUBAGENT = 71,
            AGENTTAG_ATTORNEY = 72,
            AGENTTAG_COMMISSIONAGENT = 73,
            AGENTTAG_AGENT = 74
        }
    }
}
