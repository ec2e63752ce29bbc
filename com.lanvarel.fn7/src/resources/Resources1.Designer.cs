namespace com.lanvarel.fn7.resources
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Reflection;
    using System.Resources;
    using System.Runtime.CompilerServices;

    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), CompilerGenerated]
    internal class Resources1
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal Resources1()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new System.Resources.ResourceManager("com.lanvarel.fn7.resources.Resources1", typeof(Resources1).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string AGENTTAG_AGENT
        {
            get
            {
                return ResourceManager.GetString("AGENTTAG_AGENT", resourceCulture);
            }
        }

        internal static string AGENTTAG_ATTORNEY
        {
            get
            {
                return ResourceManager.GetString("AGENTTAG_ATTORNEY", resourceCulture);
            }
        }

        internal static string AGENTTAG_BANKPAYAGENT
        {
            get
            {
                return ResourceManager.GetString("AGENTTAG_BANKPAYAGENT", resourceCulture);
            }
        }

        internal static string AGENTTAG_BANKPAYSUBAGENT
        {
            get
            {
                return ResourceManager.GetString("AGENTTAG_BANKPAYSUBAGENT", resourceCulture);
            }
        }

        internal static string AGENTTAG_COMMISSIONAGENT
        {
            get
            {
                return ResourceManager.GetString("AGENTTAG_COMMISSIONAGENT", resourceCulture);
            }
        }

        internal static string AGENTTAG_NONE
        {
            get
            {
                return ResourceManager.GetString("AGENTTAG_NONE", resourceCulture);
            }
        }

        internal static string AGENTTAG_PAYAGENT
        {
            get
            {
                return ResourceManager.GetString("AGENTTAG_PAYAGENT", resourceCulture);
            }
        }

        internal static string AGENTTAG_PAYSUBAGENT
        {
            get
            {
                return ResourceManager.GetString("AGENTTAG_PAYSUBAGENT", resourceCulture);
            }
        }

        internal static string CONNECTSTATE_ESTABLISHED
        {
            get
            {
                return ResourceManager.GetString("CONNECTSTATE_ESTABLISHED", resourceCulture);
            }
        }

        internal static string CONNECTSTATE_MSGQUEUED
        {
            get
            {
                return ResourceManager.GetString("CONNECTSTATE_MSGQUEUED", resourceCulture);
            }
        }

        internal static string CONNECTSTATE_NOCONNECT
        {
            get
            {
                return ResourceManager.GetString("CONNECTSTATE_NOCONNECT", resourceCulture);
            }
        }

        internal static string CONNECTSTATE_OFDCHANGED
        {
            get
            {
                return ResourceManager.GetString("CONNECTSTATE_OFDCHANGED", resourceCulture);
            }
        }

        internal static string CONNECTSTATE_OFDCMDQUEUED
        {
            get
            {
                return ResourceManager.GetString("CONNECTSTATE_OFDCMDQUEUED", resourceCulture);
            }
        }

        internal static string CONNECTSTATE_WAIT4RESPONSE
        {
            get
            {
                return ResourceManager.GetString("CONNECTSTATE_WAIT4RESPONSE", resourceCulture);
            }
        }

        internal static string CONNECTSTATE_WAITOFDRECEIPT
        {
            get
            {
                return ResourceManager.GetString("CONNECTSTATE_WAITOFDRECEIPT", resourceCulture);
            }
        }

        internal static string FN7RESPONSECODE_BADARGUMENT
        {
            get
            {
                return ResourceManager.GetString("FN7RESPONSECODE_BADARGUMENT", resourceCulture);
            }
        }

        internal static string FN7RESPONSECODE_BADFORMAT
        {
            get
            {
                return ResourceManager.GetString("FN7RESPONSECODE_BADFORMAT", resourceCulture);
            }
        }

        internal static string FN7RESPONSECODE_BADTIMEDIFFERENCE
        {
            get
            {
                return ResourceManager.GetString("FN7RESPONSECODE_BADTIMEDIFFERENCE", resourceCulture);
            }
        }

        internal static string FN7RESPONSECODE_CSDELPETED
        {
            get
            {
                return ResourceManager.GetString("FN7RESPONSECODE_CSDELPETED", resourceCulture);
            }
        }

        internal static string FN7RESPONSECODE_CSERROR
        {
            get
            {
                return ResourceManager.GetString("FN7RESPONSECODE_CSERROR", resourceCulture);
            }
        }

        internal static string FN7RESPONSECODE_DATAEXISTS
        {
            get
            {
                return ResourceManager.GetString("FN7RESPONSECODE_DATAEXISTS", resourceCulture);
            }
        }

        internal static string FN7RESPONSECODE_DAYOVERTIME
        {
            get
            {
                return ResourceManager.GetString("FN7RESPONSECODE_DAYOVERTIME", resourceCulture);
            }
        }

        internal static string FN7RESPONSECODE_FNARCHIVEOVERFLOW
        {
            get
            {
                return ResourceManager.GetString("FN7RESPONSECODE_FNARCHIVEOVERFLOW", resourceCulture);
            }
        }

        internal static string FN7RESPONSECODE_FNERROR
        {
            get
            {
                return ResourceManager.GetString("FN7RESPONSECODE_FNERROR", resourceCulture);
            }
        }

        internal static string FN7RESPONSECODE_FNFULL
        {
            get
            {
                return ResourceManager.GetString("FN7RESPONSECODE_FNFULL", resourceCulture);
            }
        }

        internal static string FN7RESPONSECODE_FNLIFETIMEOVER
        {
            get
            {
                return ResourceManager.GetString("FN7RESPONSECODE_FNLIFETIMEOVER", resourceCulture);
            }
        }

        internal static string FN7RESPONSECODE_ILLEGALTLV
        {
            get
            {
                return ResourceManager.GetString("FN7RESPONSECODE_ILLEGALTLV", resourceCulture);
            }
        }

        internal static string FN7RESPONSECODE_INCORRECTTLV
        {
            get
            {
                return ResourceManager.GetString("FN7RESPONSECODE_INCORRECTTLV", resourceCulture);
            }
        }

        internal static string FN7RESPONSECODE_ITEMSCOUNTOVFLW
        {
            get
            {
                return ResourceManager.GetString("FN7RESPONSECODE_ITEMSCOUNTOVFLW", resourceCulture);
            }
        }

        internal static string FN7RESPONSECODE_NOCONNECTION
        {
            get
            {
                return ResourceManager.GetString("FN7RESPONSECODE_NOCONNECTION", resourceCulture);
            }
        }

        internal static string FN7RESPONSECODE_NOREQUESTEDDATA
        {
            get
            {
                return ResourceManager.GetString("FN7RESPONSECODE_NOREQUESTEDDATA", resourceCulture);
            }
        }

        internal static string FN7RESPONSECODE_NOTENOUGHDATA
        {
            get
            {
                return ResourceManager.GetString("FN7RESPONSECODE_NOTENOUGHDATA", resourceCulture);
            }
        }

        internal static string FN7RESPONSECODE_OFDERROR
        {
            get
            {
                return ResourceManager.GetString("FN7RESPONSECODE_OFDERROR", resourceCulture);
            }
        }

        internal static string FN7RESPONSECODE_QUEUETIMEOUT
        {
            get
            {
                return ResourceManager.GetString("FN7RESPONSECODE_QUEUETIMEOUT", resourceCulture);
            }
        }

        internal static string FN7RESPONSECODE_SUCCESS
        {
            get
            {
                return ResourceManager.GetString("FN7RESPONSECODE_SUCCESS", resourceCulture);
            }
        }

        internal static string FN7RESPONSECODE_TLVOVERFLOW
        {
            get
            {
                return ResourceManager.GetString("FN7RESPONSECODE_TLVOVERFLOW", resourceCulture);
            }
        }

        internal static string FN7RESPONSECODE_WARNINGSET
        {
            get
            {
                return ResourceManager.GetString("FN7RESPONSECODE_WARNINGSET", resourceCulture);
            }
        }

        internal static string FN7RESPONSECODE_WRONGDATETIME
        {
            get
            {
                return ResourceManager.GetString("FN7RESPONSECODE_WRONGDATETIME", resourceCulture);
            }
        }

        internal static string FN7RESPONSECODE_WRONGFNSTATE
        {
            get
            {
                return ResourceManager.GetString("FN7RESPONSECODE_WRONGFNSTATE", resourceCulture);
            }
        }

        internal static string FN7RESPONSECODE_WRONGFNSTATE11
        {
            get
            {
                return ResourceManager.GetString("FN7RESPONSECODE_WRONGFNSTATE11", resourceCulture);
            }
        }

        internal static string FN7RESPONSECODE_WRONGTLVS
        {
            get
            {
                return ResourceManager.GetString("FN7RESPONSECODE_WRONGTLVS", resourceCulture);
            }
        }

        internal static string FNDOC_BSO
        {
            get
            {
                return ResourceManager.GetString("FNDOC_BSO", resourceCulture);
            }
        }

        internal static string FNDOC_CALCULATIONSREPORT
        {
            get
            {
                return ResourceManager.GetString("FNDOC_CALCULATIONSREPORT", resourceCulture);
            }
        }

        internal static string FNDOC_CASHRECEIPT
        {
            get
            {
                return ResourceManager.GetString("FNDOC_CASHRECEIPT", resourceCulture);
            }
        }

        internal static string FNDOC_CORRECTIONBSO
        {
            get
            {
                return ResourceManager.GetString("FNDOC_CORRECTIONBSO", resourceCulture);
            }
        }

        internal static string FNDOC_CORRECTIONRECEIPT
        {
            get
            {
                return ResourceManager.GetString("FNDOC_CORRECTIONRECEIPT", resourceCulture);
            }
        }

        internal static string FNDOC_DAYCLOSE
        {
            get
            {
                return ResourceManager.GetString("FNDOC_DAYCLOSE", resourceCulture);
            }
        }

        internal static string FNDOC_DAYOPEN
        {
            get
            {
                return ResourceManager.GetString("FNDOC_DAYOPEN", resourceCulture);
            }
        }

        internal static string FNDOC_FISCALCLOSE
        {
            get
            {
                return ResourceManager.GetString("FNDOC_FISCALCLOSE", resourceCulture);
            }
        }

        internal static string FNDOC_FISCALSUMMARY
        {
            get
            {
                return ResourceManager.GetString("FNDOC_FISCALSUMMARY", resourceCulture);
            }
        }

        internal static string FNDOC_NULL
        {
            get
            {
                return ResourceManager.GetString("FNDOC_NULL", resourceCulture);
            }
        }

        internal static string FNDOC_OFDCONFIRM
        {
            get
            {
                return ResourceManager.GetString("FNDOC_OFDCONFIRM", resourceCulture);
            }
        }

        internal static string FNDOC_REGISTRATIONCORRECTION
        {
            get
            {
                return ResourceManager.GetString("FNDOC_REGISTRATIONCORRECTION", resourceCulture);
            }
        }

        internal static string FNSTATE_CONFIG
        {
            get
            {
                return ResourceManager.GetString("FNSTATE_CONFIG", resourceCulture);
            }
        }

        internal static string FNSTATE_FISCALCLOSED
        {
            get
            {
                return ResourceManager.GetString("FNSTATE_FISCALCLOSED", resourceCulture);
            }
        }

        internal static string FNSTATE_FISCALMODE
        {
            get
            {
                return ResourceManager.GetString("FNSTATE_FISCALMODE", resourceCulture);
            }
        }

        internal static string FNSTATE_FNARCHIVEREAD
        {
            get
            {
                return ResourceManager.GetString("FNSTATE_FNARCHIVEREAD", resourceCulture);
            }
        }

        internal static string FNSTATE_FNNOTINSTALLED
        {
            get
            {
                return ResourceManager.GetString("FNSTATE_FNNOTINSTALLED", resourceCulture);
            }
        }

        internal static string FNSTATE_READYTOFISCAL
        {
            get
            {
                return ResourceManager.GetString("FNSTATE_READYTOFISCAL", resourceCulture);
            }
        }

        internal static string OPMODE_AUTOMATIC
        {
            get
            {
                return ResourceManager.GetString("OPMODE_AUTOMATIC", resourceCulture);
            }
        }

        internal static string OPMODE_AUTONOMOUS
        {
            get
            {
                return ResourceManager.GetString("OPMODE_AUTONOMOUS", resourceCulture);
            }
        }

        internal static string OPMODE_BSOMODE
        {
            get
            {
                return ResourceManager.GetString("OPMODE_BSOMODE", resourceCulture);
            }
        }

        internal static string OPMODE_DEFAULT
        {
            get
            {
                return ResourceManager.GetString("OPMODE_DEFAULT", resourceCulture);
            }
        }

        internal static string OPMODE_ENCRYPTION
        {
            get
            {
                return ResourceManager.GetString("OPMODE_ENCRYPTION", resourceCulture);
            }
        }

        internal static string OPMODE_INTERNETUSING
        {
            get
            {
                return ResourceManager.GetString("OPMODE_INTERNETUSING", resourceCulture);
            }
        }

        internal static string OPMODE_SERVICE
        {
            get
            {
                return ResourceManager.GetString("OPMODE_SERVICE", resourceCulture);
            }
        }

        internal static string WARNINGFLAG_CONFIGURATIONNEEDED
        {
            get
            {
                return ResourceManager.GetString("WARNINGFLAG_CONFIGURATIONNEEDED", resourceCulture);
            }
        }

        internal static string WARNINGFLAG_CSDEPLETION
        {
            get
            {
                return ResourceManager.GetString("WARNINGFLAG_CSDEPLETION", resourceCulture);
            }
        }

        internal static string WARNINGFLAG_FATALERROR
        {
            get
            {
                return ResourceManager.GetString("WARNINGFLAG_FATALERROR", resourceCulture);
            }
        }

        internal static string WARNINGFLAG_FLCFAILED
        {
            get
            {
                return ResourceManager.GetString("WARNINGFLAG_FLCFAILED", resourceCulture);
            }
        }

        internal static string WARNINGFLAG_FNMEMORYOVERFLOW
        {
            get
            {
                return ResourceManager.GetString("WARNINGFLAG_FNMEMORYOVERFLOW", resourceCulture);
            }
        }

        internal static string WARNINGFLAG_OFDDISABLED
        {
            get
            {
                return ResourceManager.GetString("WARNINGFLAG_OFDDISABLED", resourceCulture);
            }
        }

        internal static string WARNINGFLAG_OFDTIMEOUT
        {
            get
            {
                return ResourceManager.GetString("WARNINGFLAG_OFDTIMEOUT", resourceCulture);
            }
        }

        internal static string WARNINGFLAG_OK
        {
            get
            {
                return ResourceManager.GetString("WARNINGFLAG_OK", resourceCulture);
            }
        }

        internal static string WARNINGFLAG_URGENTCSREPLACE
        {
            get
            {
                return ResourceManager.GetString("WARNINGFLAG_URGENTCSREPLACE", resourceCulture);
            }
        }
    }
}
