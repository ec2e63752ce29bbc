/*
 * Two-byte little-endian input record holding a report type and an FFD version. Each is stored as
 * one byte in the order set by the Order attributes, and the getters cast the bytes back to their
 * enums.
 */
using com.lanvarel.fn7;
using com.lanvarel.serialization;
using com.lanvarel.tlv.common;

[StructLayout(Size = Size, IsLittleEndian = true)]
public sealed class InitRegistration1_2In // 2
{
	public const int Size = 2;

	[Order(O = 0)]
	private readonly byte _reportType;
	[Order(O = 1)]
	private readonly byte _ffdVersion;

	public InitRegistration1_2In(ReportType reportType, VersionFfd versionFfd)
	{
		_reportType = (byte)reportType;
		_ffdVersion = (byte)versionFfd;
	}

	public ReportType GetReportType()
	{
		return (ReportType) _reportType;
	}

	public VersionFfd GetFfdVersion()
	{
		return (VersionFfd) _ffdVersion;
	}
}
