/*
 * Turns a WarningFlag set into localized text. OK returns its own string; otherwise every set flag
 * with a case appends its resource string followed by a comma and space, and the final separator
 * is trimmed before return.
 */
using com.lanvarel.fn7.resources;

namespace com.lanvarel.fn7
{
	public static class WarningFlagDescription
	{
		private const string Separator = ", ";

		public static string Description(this WarningFlag flags)
		{
			string description = string.Empty;
			if (flags == WarningFlag.OK)
			{
				description = Resources.GetString(Resources.StringResources.WARNINGFLAG_OK);
			}
			else
			{
				foreach (WarningFlag val in System.Enum.GetValues(typeof(WarningFlag)))
				{
					if (flags.HasFlag(val))
					{
						switch (val)
						{
							// The continue skips OK, so it adds neither text nor separator when
							// HasFlag matches it.
							case WarningFlag.OK: continue;
							case WarningFlag.FNMemoryOverflow:
								description += Resources.GetString(Resources.StringResources.WARNINGFLAG_FNMEMORYOVERFLOW);
								break;
							case WarningFlag.CSDepletion:
								description += Resources.GetString(Resources.StringResources.WARNINGFLAG_CSDEPLETION);
								break;
							case WarningFlag.FatalError:
								description += Resources.GetString(Resources.StringResources.WARNINGFLAG_FATALERROR);
								break;
							case WarningFlag.OFDTimeout:
								description += Resources.GetString(Resources.StringResources.WARNINGFLAG_OFDTIMEOUT);
								break;
							case WarningFlag.UrgentCSReplace:
								description += Resources.GetString(Resources.StringResources.WARNINGFLAG_URGENTCSREPLACE);
								break;
							case WarningFlag.FlcFailed:
								description += Resources.GetString(Resources.StringResources.WARNINGFLAG_FLCFAILED);
								break;
							case WarningFlag.ConfigurationNeeded:
								description += Resources.GetString(Resources.StringResources.WARNINGFLAG_CONFIGURATIONNEEDED);
								break;
							case WarningFlag.OfdDisabled:
								description += Resources.GetString(Resources.StringResources.WARNINGFLAG_OFDDISABLED);
								break;
						}
						// For example, FatalError with OFDTimeout produces their two strings
						// joined by a comma and space, plus a trailing separator, before trimming.
						// A matched flag without a case adds only the separator.
						description += Separator;
					}
				}
			}
			return RemoveEndSeparator(description);
		}

		private static string RemoveEndSeparator(string input)
		{
			// TrimEnd removes any run of trailing commas and spaces, not exactly one separator.
			return input.TrimEnd(',', ' ');
		}
	}
}
