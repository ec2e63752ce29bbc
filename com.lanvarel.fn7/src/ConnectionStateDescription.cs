/*
 * Converts a ConnectionState flag combination into localized text. The NoConnection value returns
 * its own string; any other value yields one resource string per set flag, separated by a comma
 * and space.
 */
using com.lanvarel.fn7.resources;

namespace com.lanvarel.fn7
{
	public static class ConnectionStateDescription
	{
		private const string Separator = ", ";

		public static string Description(this ConnectionState flags)
		{
			string description = string.Empty;
			if (flags == ConnectionState.NoConnection)
			{
				description = Resources.GetString(Resources.StringResources.CONNECTSTATE_NOCONNECT);
			}
			else
			{
				foreach (ConnectionState val in System.Enum.GetValues(typeof(ConnectionState)))
				{
					if (flags.HasFlag(val))
					{
						switch (val)
						{
							// The continue skips NoConnection, so it adds neither an empty entry
							// nor a separator when HasFlag matches it.
							case ConnectionState.NoConnection: continue;
							case ConnectionState.ConnectionEstablished:
								description += Resources.GetString(Resources.StringResources.CONNECTSTATE_ESTABLISHED);
								break;
							case ConnectionState.MessageToOFDQueued:
								description += Resources.GetString(Resources.StringResources.CONNECTSTATE_MSGQUEUED);
								break;
							case ConnectionState.OFDCommandQueued:
								description += Resources.GetString(Resources.StringResources.CONNECTSTATE_OFDCMDQUEUED);
								break;
							case ConnectionState.OFDConnectionChanged:
								description += Resources.GetString(Resources.StringResources.CONNECTSTATE_OFDCHANGED);
								break;
							case ConnectionState.WaitingForOFDResponse:
								description += Resources.GetString(Resources.StringResources.CONNECTSTATE_WAIT4RESPONSE);
								break;
							case ConnectionState.WaitingOFDReceipt:
								description += Resources.GetString(Resources.StringResources.CONNECTSTATE_WAITOFDRECEIPT);
								break;
						}
						// A separator is added after each matched flag. For example,
						// ConnectionEstablished plus WaitingForOFDResponse yields both strings
						// joined by a comma and space, plus a trailing separator that
						// RemoveEndSeparator drops.
						description += Separator;
					}
				}
			}
			return RemoveEndSeparator(description);
		}

		private static string RemoveEndSeparator(string input)
		{
			return input.TrimEnd(',', ' ');
		}
	}
}
