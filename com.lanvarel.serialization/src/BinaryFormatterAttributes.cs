/*
 * Declares the attributes the formatter reads: field attributes give byte-array and string
 * lengths, fixed or taken from another field plus Delta, and the string code page, delimiter and
 * uninitialized marker, while a class attribute gives total size and byte order.
 */
using System;

namespace com.lanvarel.serialization
{
	// structure attributes:
	[AttributeUsage(AttributeTargets.Field)]
	public class ByteArrayAttribute : Attribute
	{
		public int Size = 0;
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class ByteArrayByPropertyAttribute : ByteArrayAttribute
	{
		public string Field = null;
		public int Delta = 0;
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class OrderAttribute : Attribute
	{
		public int O = 0;
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class Utf8StringAttrubute : Attribute
	{
		public int CodePage = 0;
		/// <summary>
		/// A string whose bytes all equal this marker deserializes as empty.
		/// </summary>
		public byte UnInitMarker = 0;
		public byte Delimiter = 0;
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class Utf8StringFixedSizeAttribute : Utf8StringAttrubute
	{
		public int Size = 0;
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class Utf8StringByPropertyAttribute : Utf8StringAttrubute
	{
		public string Field = null;
		public int Delta = 0;
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class Utf8StringArrayAttrubute : Utf8StringAttrubute
	{
		public int Size = 0;
	}

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
	public class StructLayoutAttribute : Attribute
	{
		public int CodePage = 0;
		/// <summary>
		/// When nonzero, Serialize returns exactly this many bytes.
		/// </summary>
		public int Size = 0;
		public bool IsLittleEndian = false;
	}
}
