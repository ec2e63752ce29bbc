/*
 * Produces localized text for an OperatingMode flag set. Default returns its own string; any other
 * value lists one resource string per set flag, comma separated, with the trailing separator
 * trimmed.
 */
using com.lanvarel.fn7.resources;

namespace com.lanvarel.fn7
{
	public static class OperatingModeDescription
	{
		private const string Separator = ", ";

		public static string Description(this OperatingMode mode)
		{
			string description = string.Empty;
			if (mode == OperatingMode.Default)
			{
				description = Resources.GetString(Resources.StringResources.OPMODE_DEFAULT);
			}
			else
			{
				// Members come in ascending numeric order, and the continue for Default keeps it
				// from adding an empty entry and separator.
				foreach (OperatingMode val in System.Enum.GetValues(typeof(OperatingMode)))
				{
					if (mode.HasFlag(val))
					{
						switch (val)
						{
							case OperatingMode.Default:
								continue;
							case OperatingMode.Encryption:
								description += Resources.GetString(Resources.StringResources.OPMODE_ENCRYPTION);
								break;
							case OperatingMode.Autonomous:
								description += Resources.GetString(Resources.StringResources.OPMODE_AUTONOMOUS);
								break;
							case OperatingMode.Automatic:
								description += Resources.GetString(Resources.StringResources.OPMODE_AUTOMATIC);
								break;
							case OperatingMode.Service:
								description += Resources.GetString(Resources.StringResources.OPMODE_SERVICE);
								break;
							case OperatingMode.BSOMode:
								description += Resources.GetString(Resources.StringResources.OPMODE_BSOMODE);
								break;
							case OperatingMode.InternetUsing:
								description += Resources.GetString(Resources.StringResources.OPMODE_INTERNETUSING);
								break;
						}
						// Each matched flag adds a separator. For example, Encryption and Service
						// give two strings with a comma between them and one trailing separator
						// for RemoveEndSeparator to remove.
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
