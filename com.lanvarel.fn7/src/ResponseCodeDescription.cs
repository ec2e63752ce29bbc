/*
 * Maps each fn7 ResponseCode to a localized message from Resources through a single switch, so a
 * response code can be shown in the language Resources is set to. Codes without a case return the
 * enum's ToString.
 */
using com.lanvarel.fn7.resources;

namespace com.lanvarel.fn7
{
	public static class ResponseCodeDescription
	{
		/// <summary>
		/// This is an extension method called as code.Description(); it calls Resources.GetString
		/// on each use and caches nothing here.
		/// </summary>
		public static string Description(this ResponseCode err)
		{
			// Each case returns directly, so no code runs after a match and the order of the cases
			// has no effect on the result.
			switch (err)
			{
				case ResponseCode.Success:
					return Resources.GetString(Resources.StringResources.FN7RESPONSECODE_SUCCESS);
				case ResponseCode.BadFormat:
					return Resources.GetString(Resources.StringResources.FN7RESPONSECODE_BADFORMAT);
				case ResponseCode.WrongFNState:
					return Resources.GetString(Resources.StringResources.FN7RESPONSECODE_WRONGFNSTATE);
				case ResponseCode.FNError:
					return Resources.GetString(Resources.StringResources.FN7RESPONSECODE_FNERROR);
				case ResponseCode.CSError:
					return Resources.GetString(Resources.StringResources.FN7RESPONSECODE_CSERROR);
				case ResponseCode.FNLifetimeOver:
					return Resources.GetString(Resources.StringResources.FN7RESPONSECODE_FNLIFETIMEOVER);
				case ResponseCode.FNArchiveOverflow:
					return Resources.GetString(Resources.StringResources.FN7RESPONSECODE_FNARCHIVEOVERFLOW);
				case ResponseCode.WrongDateTime:
					return Resources.GetString(Resources.StringResources.FN7RESPONSECODE_WRONGDATETIME);
				case ResponseCode.NoRequestedData:
					return Resources.GetString(Resources.StringResources.FN7RESPONSECODE_NOREQUESTEDDATA);
				case ResponseCode.BadArgument:
					return Resources.GetString(Resources.StringResources.FN7RESPONSECODE_BADARGUMENT);
				case ResponseCode.TLVOverflow:
					return Resources.GetString(Resources.StringResources.FN7RESPONSECODE_TLVOVERFLOW);
				case ResponseCode.NoConnection:
					return Resources.GetString(Resources.StringResources.FN7RESPONSECODE_NOCONNECTION);
				case ResponseCode.CSDelpeted:
					return Resources.GetString(Resources.StringResources.FN7RESPONSECODE_CSDELPETED);
				case ResponseCode.FNFull:
					return Resources.GetString(Resources.StringResources.FN7RESPONSECODE_FNFULL);
				case ResponseCode.QueueTimeout:
					return Resources.GetString(Resources.StringResources.FN7RESPONSECODE_QUEUETIMEOUT);
				case ResponseCode.DayOvertime:
					return Resources.GetString(Resources.StringResources.FN7RESPONSECODE_DAYOVERTIME);
				case ResponseCode.BadTimeDifference:
					return Resources.GetString(Resources.StringResources.FN7RESPONSECODE_BADTIMEDIFFERENCE);
				case ResponseCode.OFDError:
					return Resources.GetString(Resources.StringResources.FN7RESPONSECODE_OFDERROR);
				case ResponseCode.WarningSet:
					return Resources.GetString(Resources.StringResources.FN7RESPONSECODE_WARNINGSET);
				// WrongFnState11 has its own resource string, separate from WrongFNState's.
				case ResponseCode.WrongFnState11:
					return Resources.GetString(Resources.StringResources.FN7RESPONSECODE_WRONGFNSTATE11);
				case ResponseCode.WrongTlvs:
					return Resources.GetString(Resources.StringResources.FN7RESPONSECODE_WRONGTLVS);
				case ResponseCode.DataExists:
					return Resources.GetString(Resources.StringResources.FN7RESPONSECODE_DATAEXISTS);
				case ResponseCode.NotEnoughData:
					return Resources.GetString(Resources.StringResources.FN7RESPONSECODE_NOTENOUGHDATA);
				case ResponseCode.ItemsCountOvflw:
					return Resources.GetString(Resources.StringResources.FN7RESPONSECODE_ITEMSCOUNTOVFLW);
				case ResponseCode.IncorrectTlv:
					return Resources.GetString(Resources.StringResources.FN7RESPONSECODE_INCORRECTTLV);
				case ResponseCode.IllegalTlv:
					return Resources.GetString(Resources.StringResources.FN7RESPONSECODE_ILLEGALTLV);
				// Codes with no case, including numbers outside the enum, come back as their
				// member name or numeric text, so the result is not empty even when no resource
				// string exists for the code.
				default:
					return err.ToString();
				}
		}
	}
}
