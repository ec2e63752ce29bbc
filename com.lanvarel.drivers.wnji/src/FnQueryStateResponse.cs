/*
 * Combines three FN snapshots, state, version and lifetime, into one FnQueryState reply of
 * fourteen text slots. Enum fields are stored as numeric byte codes, times as separate date and
 * time text, and strings as given; every getter returns its slot unparsed.
 */
using com.lanvarel.fn7.dto;

namespace com.lanvarel.drivers.wnji
{
	public class FnQueryStateResponse : Response
	{
		/// <summary>
		/// Slots 0 to 13 match the 14 passed to the base; any paramCount extras lie beyond slot 13.
		/// </summary>
		private const int	State = 0;
		private const int	CurrentDocument = 1;
		private const int	DocData = 2;
		private const int	DayState = 3;
		private const int	WarningFlags = 4;
		private const int	Date = 5;
		private const int	Time = 6;
		private const int	FNNumber = 7;
		private const int	LastFdNumber = 8;
		private const int	SoftwareVersion = 9;
		private const int	FirmwareType = 10;
		private const int	LifeTime = 11;
		private const int	RegLeft = 12;
		private const int	RegMade = 13;

		public FnQueryStateResponse( byte[] buffer ) : base( buffer )
		{
		}

		public FnQueryStateResponse( byte token, FNStateOut fnState, FNVersionOut fnVersion, FNLifetimeOut fnLifetime, int paramCount = 0 ) : base( token, Wnji.CmdCode.FnQueryState, paramCount + 14 )
		{
			// Each enum is cast to byte before ToString, so a member with value 2 is stored as
			// "2"; in an unchecked context a value above 255 keeps only its low byte.
			Params[ State ] = ( ( byte )fnState.GetState() ).ToString();
			Params[ CurrentDocument ] = ( ( byte )fnState.GetCurrentDocument() ).ToString();
			Params[ DocData ] = ( ( byte )fnState.GetDocumentData() ).ToString();
			Params[ DayState ] = ( ( byte )fnState.GetDayState() ).ToString();
			Params[ WarningFlags ] = ( ( byte )fnState.GetWarningFlags() ).ToString();
			// Date and Time both derive from one GetTime value, so they describe the same instant.
			Params[ Date ] = Wnji.DateToStr( fnState.GetTime() );
			Params[ Time ] = Wnji.TimeToStr( fnState.GetTime() );
			// FN number and software version are already strings and are stored without
			// conversion.
			Params[ FNNumber ] = fnState.GetFNNumber();
			Params[ LastFdNumber ] = fnState.GetLastFDNumber().ToString();
			Params[ SoftwareVersion ] = fnVersion.GetSoftwareVersion();
			Params[ FirmwareType ] = ( ( byte )fnVersion.GetFirmwareType() ).ToString();
			// Only the date part of the lifetime is kept; there is no time slot for it.
			Params[ LifeTime ] = Wnji.DateToStr( fnLifetime.GetLifetime() );
			Params[ RegLeft ] = fnLifetime.GetRegistrationsLeft().ToString();
			Params[ RegMade ] = fnLifetime.GetRegistrationsMade().ToString();
		}

		public string GetState()
		{
			return Params[ State ];
		}

		public string GetCurrentDocument()
		{
			return Params[ CurrentDocument ];
		}

		public string GetDocData()
		{
			return Params[ DocData ];
		}

		public string GetDayState()
		{
			return Params[ DayState ];
		}

		public string GetWarningFlags()
		{
			return Params[ WarningFlags ];
		}

		public string GetDate()
		{
			return Params[ Date ];
		}

		public string GetTime()
		{
			return Params[ Time ];
		}

		public string GetFnNum()
		{
			return Params[ FNNumber ];
		}

		public string GetLastFdNum()
		{
			return Params[ LastFdNumber ];
		}

		public string GetSoftawareVersion()
		{
			return Params[ SoftwareVersion ];
		}

		public string GetFirmwareType()
		{
			return Params[ FirmwareType ];
		}

		public string GetLifeTime()
		{
			return Params[ LifeTime ];
		}

		public string GetRegLeft()
		{
			return Params[ RegLeft ];
		}

		public string GetRegMade()
		{
			return Params[ RegMade ];
		}
	}
}
