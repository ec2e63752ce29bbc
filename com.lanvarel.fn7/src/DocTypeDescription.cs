/*
 * Maps each DocType value to its localized name from Resources with a switch. Values without a
 * case fall back to the enum's ToString, which gives the member name or, for an undefined number,
 * its numeric text.
 */
using com.lanvarel.fn7.resources;

namespace com.lanvarel.fn7
{
	public static class DocTypeDescription
	{
		public static string Description(this DocType docType)
		{
			switch (docType)
			{
				case DocType.Null:
					return Resources.GetString(Resources.StringResources.FNDOC_NULL);
				// Resource keys do not always match member names: RegistrationSummary reads
				// FNDOC_FISCALSUMMARY and ReRegistration reads FNDOC_REGISTRATIONCORRECTION.
				case DocType.RegistrationSummary:
					return Resources.GetString(Resources.StringResources.FNDOC_FISCALSUMMARY);
				case DocType.DayOpen:
					return Resources.GetString(Resources.StringResources.FNDOC_DAYOPEN);
				case DocType.CashReceipt:
					return Resources.GetString(Resources.StringResources.FNDOC_CASHRECEIPT);
				case DocType.BSO:
					return Resources.GetString(Resources.StringResources.FNDOC_BSO);
				case DocType.DayClose:
					return Resources.GetString(Resources.StringResources.FNDOC_DAYCLOSE);
				case DocType.FiscalClose:
					return Resources.GetString(Resources.StringResources.FNDOC_FISCALCLOSE);
				case DocType.OFDConfirm:
					return Resources.GetString(Resources.StringResources.FNDOC_OFDCONFIRM);
				case DocType.ReRegistration:
					return Resources.GetString(Resources.StringResources.FNDOC_REGISTRATIONCORRECTION);
				case DocType.CalculationsReport:
					return Resources.GetString(Resources.StringResources.FNDOC_CALCULATIONSREPORT);
				case DocType.CorrectionReceipt:
					return Resources.GetString(Resources.StringResources.FNDOC_CORRECTIONRECEIPT);
				case DocType.CorrectionBSO:
					return Resources.GetString(Resources.StringResources.FNDOC_CORRECTIONBSO);
				// The fallback does not throw, so an enum member without a case still prints its
				// name.
				default:
					return docType.ToString();
			}
		}
	}
}
