/*
 * Builds localized text for an AgentTag flag set. None gets its own resource string. For any other
 * value, each set flag that has a case below is looked up in Resources, the pieces are joined with
 * a comma and space, and the trailing separator is trimmed.
 */
using com.lanvarel.fn7.resources;

namespace com.lanvarel.fn7
{
	public static class AgentTagDescription
	{
		private const string Separator = ", ";

		public static string Description(this AgentTag agentTag)
		{
			string description = string.Empty;
			if (agentTag == AgentTag.None)
			{
				description = Resources.GetString(Resources.StringResources.AGENTTAG_NONE);
			}
			else
			{
				// Enum.GetValues returns members in ascending numeric order, so the text lists
				// flags in that order. None is skipped with continue, so it never adds a separator
				// when HasFlag matches it.
				foreach (AgentTag val in System.Enum.GetValues(typeof(AgentTag)))
				{
					if (agentTag.HasFlag(val))
					{
						switch (val)
						{
							case AgentTag.None: continue;
							case AgentTag.Agent:
								description += Resources.GetString(Resources.StringResources.AGENTTAG_AGENT);
								break;
							case AgentTag.Attorney:
								description += Resources.GetString(Resources.StringResources.AGENTTAG_ATTORNEY);
								break;
							case AgentTag.BankPayAgent:
								description += Resources.GetString(Resources.StringResources.AGENTTAG_BANKPAYAGENT);
								break;
							case AgentTag.BankPaySubAgent:
								description += Resources.GetString(Resources.StringResources.AGENTTAG_BANKPAYSUBAGENT);
								break;
							case AgentTag.CommissionAgent:
								description += Resources.GetString(Resources.StringResources.AGENTTAG_COMMISSIONAGENT);
								break;
							case AgentTag.PayAgent:
								description += Resources.GetString(Resources.StringResources.AGENTTAG_PAYAGENT);
								break;
							case AgentTag.PaySubAgent:
								description += Resources.GetString(Resources.StringResources.AGENTTAG_PAYSUBAGENT);
								break;
						}
						description += Separator;
					}
				}
			}
			return RemoveEndSeparator(description);
		}

		private static string RemoveEndSeparator(string input)
		{
			// TrimEnd strips every trailing comma and space, so it also removes such characters at
			// the end of the last resource string.
			return input.TrimEnd(',', ' ');
		}
	}
}
