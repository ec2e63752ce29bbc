/*
 * Returns the localized name of an FNState from Resources, one string per listed state, falling
 * back to the enum's ToString for any other value.
 */
using com.lanvarel.fn7.resources;

namespace com.lanvarel.fn7
{
	public static class FNStateDescription
	{
		public static string Description(this FNState state)
		{
			switch (state)
			{
				case FNState.Configuration:
					return Resources.GetString(Resources.StringResources.FNSTATE_CONFIG);
				case FNState.ReadyToFiscalization:
					return Resources.GetString(Resources.StringResources.FNSTATE_READYTOFISCAL);
				case FNState.FiscalMode:
					return Resources.GetString(Resources.StringResources.FNSTATE_FISCALMODE);
				case FNState.FiscalClosed:
					return Resources.GetString(Resources.StringResources.FNSTATE_FISCALCLOSED);
				case FNState.FNArchiveRead:
					return Resources.GetString(Resources.StringResources.FNSTATE_FNARCHIVEREAD);
				// Undefined numeric values print as their number.
				default:
					return state.ToString();
			}
		}
	}
}
