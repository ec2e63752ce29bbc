using System;

namespace com.lanvarel.utils.expert.tools
{
	/// <summary>
	/// Флаги
	/// </summary>
	[Flags]
	public enum EnumFlags : uint
	{
		/// <summary>
		/// none
		/// </summary>
		None = 0,
		/// <summary>
		/// Флаг № 0
		/// </summary>
		Flag00 = 0x00000001,
		/// <summary>
		/// Флаг № 1
		/// </summary>
		Flag01 = 0x00000002,
		/// <summary>
		/// Флаг № 2
		/// </summary>
		Flag02 = 0x00000004,
		/// <summary>
		/// Флаг № 3
		/// </summary>
		Flag03 = 0x00000008,
		/// <summary>
		/// Флаг № 4
		/// </summary>
		Flag04 = 0x00000010,
		/// <summary>
		/// Флаг № 5
		/// </summary>
		Flag05 = 0x00000020,
		/// <summary>
		/// Флаг № 6
		/// </summary>
		Flag06 = 0x00000040,
		/// <summary>
		/// Флаг № 7
		/// </summary>
		Flag07 = 0x00000080,
		/// <summary>
		/// Флаг № 8
		/// </summary>
		Flag08 = 0x00000100,
		/// <summary>
		/// Флаг № 9
		/// </summary>
		Flag09 = 0x00000200,
		/// <summary>
		/// Флаг № 10
		/// </summary>
		Flag10 = 0x00000400,
		/// <summary>
		/// Флаг № 11
		/// </summary>
		Flag11 = 0x00000800,
		/// <summary>
		/// Флаг № 12
		/// </summary>
		Flag12 = 0x00001000,
		/// <summary>
		/// Флаг № 13
		/// </summary>
		Flag13 = 0x00002000,
		/// <summary>
		/// Флаг № 14
		/// </summary>
		Flag14 = 0x00004000,
		/// <summary>
		/// Флаг № 15
		/// </summary>
		Flag15 = 0x00008000,
		/// <summary>
		/// Флаг № 16
		/// </summary>
		Flag16 = 0x00010000,
		/// <summary>
		/// Флаг № 17
		/// </summary>
		Flag17 = 0x00020000,
		/// <summary>
		/// Флаг № 18
		/// </summary>
		Flag18 = 0x00040000,
		/// <summary>
		/// Флаг № 19
		/// </summary>
		Flag19 = 0x00080000,
		/// <summary>
		/// Флаг № 20
		/// </summary>
		Flag20 = 0x00100000,
		/// <summary>
		/// Флаг № 21
		/// </summary>
		Flag21 = 0x00200000,
		/// <summary>
		/// Флаг № 22
		/// </summary>
		Flag22 = 0x00400000

    }
}
