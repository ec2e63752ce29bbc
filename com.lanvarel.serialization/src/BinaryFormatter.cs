/*
 * Turns objects into flat byte sequences and back by reflecting over their instance fields, base
 * class fields first. Each field's type is looked up in a table of shared per-type handlers
 * (TypeInfo subclasses) for bools, integers, strings, byte arrays and string arrays. A type with
 * no handler is handled by recursing into its own fields, or into its elements if it is
 * enumerable. Byte order comes from the StructLayoutAttribute on the top-level or element type and
 * is pushed into the shared handler right before each call. Field attributes fix or derive
 * lengths, and a length can come from another field of the same object, which on deserialization
 * must already have been read.
 */
using System.Collections;
using System.IO;
using System.Reflection;
using System.Text;
using com.netmf.extentions.reflection;

namespace com.lanvarel.serialization
{
	public class BinaryFormatter
	{
		/// <summary>
		/// Only the fields a type declares itself are returned, so GetFields and FindField walk the
		/// base type chain to collect inherited ones.
		/// </summary>
		private const BindingFlags MDefaultLookup = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		/// <summary>
		/// Maps a Type's hash code to its shared TypeInfo handler; filled once by the static
		/// constructor and read by GetTypeInfo.
		/// </summary>
		private static readonly Hashtable MTypesHash;

		/// <summary>
		/// Caches the ordered FieldInfo array per Type hash code; reads and writes lock on the
		/// table itself.
		/// </summary>
		private static readonly Hashtable MFieldsHash;

		#region Nested type: BoolTypeInfo

		private class BoolTypeInfo : TypeInfo
		{
			#region Constructors

			public BoolTypeInfo() : base(typeof (bool), 1)
			{
			}

			#endregion

			public override void Serialize(object value, Stream memStream, object o, FieldInfo fi)
			{
				memStream.WriteByte(!(bool)value ? (byte)0 : (byte)1);
			}

			public override object Deserialize(Stream memStream, object o, FieldInfo fi)
			{
				// Any nonzero byte reads back as true.
				return DeserializeByte(memStream) != 0;
			}
		}

		#endregion

		#region Nested type: ByteArrayTypeInfo

		private class ByteArrayTypeInfo : TypeInfo
		{
			#region Constructors

			protected ByteArrayTypeInfo(System.Type t, int l) : base(t, l)
				{}

			public ByteArrayTypeInfo() : base(typeof(byte[]), 0)
			{
			}

			#endregion

			public override void Serialize(object value, Stream memStream, object o, FieldInfo fi)
			{
				// An unset array is written as an empty one.
				var arr = (byte[])value ?? new byte[0];
				int length = arr.Length;
				var byteArrayAttr = (ByteArrayAttribute)fi.GetCustomAttribute(typeof(ByteArrayAttribute));
				if (byteArrayAttr != null)
				{
					// The attribute's length wins over the array's own: a longer one pads with
					// zeros, a shorter one writes only the first length bytes. For example a
					// 3-byte array with Size 5 writes the 3 bytes and then two zeros.
					length = ExtractLength(o, byteArrayAttr);
					if (length > arr.Length)
					{
						var d = new byte[length];
						arr.CopyTo(d, 0);
						arr = d;
					}
				}
				memStream.Write(arr, 0, length);
			}

			public override object Deserialize(Stream memStream, object o, FieldInfo fi)
			{
				// Without a ByteArrayAttribute an unattributed byte array field takes the rest of
				// the stream, as Serialize writes it in full.
				var byteArrayAttr = (ByteArrayAttribute)fi.GetCustomAttribute(typeof(ByteArrayAttribute));
				int length = memStream.CanSeek ? (int)(memStream.Length - memStream.Position) : 0;
				if (byteArrayAttr != null)
				{
					length = ExtractLength(o, byteArrayAttr);
				}
				// A by-property length, being a field value plus Delta, can come out negative.
				if (length < 0)
				{
					throw new System.OverflowException("Length of the result array is negative");
				}
				// This check is only possible on a seekable stream; otherwise the read goes ahead
				// with the length as given.
				if (memStream.CanSeek && length > memStream.Length - memStream.Position)
				{
					throw new EndOfStreamException("Length of the result array exceeds the remaining stream data");
				}
				var res = new byte[length];
				memStream.Read(res, 0, length);
				return res;
			}

			/// <summary>
			/// Throws for a ByteArrayByPropertyAttribute, since that length needs an instance; with
			/// no attribute the base length 0 is returned.
			/// </summary>
			public override int GetLength(FieldInfo fi)
			{
				return GetLengthByAttribute(fi);
			}
		}

		#endregion

		#region Nested type: Int16TypeInfo

		private class Int16TypeInfo : TypeInfo
		{
			#region Constructors

			public Int16TypeInfo() : base(typeof(short), 2)
			{
			}

			#endregion

			public override void Serialize(object value, Stream memStream, object o, FieldInfo fi)
			{
				// The byte casts keep the low 8 bits, so a negative value writes its two's
				// complement bytes, e.g. -2 big-endian is FF FE.
				var i = (short)value;
				if (IsLittleEndian)
				{
					memStream.WriteByte((byte)i);
					memStream.WriteByte((byte)((i >> 8) & 0xFF));
				}
				else
				{
					memStream.WriteByte((byte)((i >> 8) & 0xFF));
					memStream.WriteByte((byte)i);
				}
			}

			public override object Deserialize(Stream memStream, object o, FieldInfo fi)
			{
				// Reading as ushort and casting back restores the sign: FF FE becomes -2.
				return (short)DeserializeUshort(memStream, IsLittleEndian);
			}
		}

		#endregion

		#region Nested type: Int8TypeInfo

		private class Int8TypeInfo : TypeInfo
		{
			#region Constructors

			public Int8TypeInfo() : base(typeof(sbyte), 1)
			{
			}

			#endregion

			public override void Serialize(object value, Stream memStream, object o, FieldInfo fi)
			{
				// The double cast keeps the bit pattern, so -1 is written as 0xFF.
				memStream.WriteByte((byte)(sbyte)value);
			}

			public override object Deserialize(Stream memStream, object o, FieldInfo fi)
			{
				return (sbyte)DeserializeByte(memStream);
			}
		}

		#endregion

		#region Nested type: Int32TypeInfo

		private class Int32TypeInfo : ValueTypeInfo
		{
			#region Constructors

			public Int32TypeInfo() : base(typeof(int), 4)
			{
			}

			#endregion

			/// <summary>
			/// Returns the byte that sits bitCount bits up; ValueTypeInfo.Serialize calls this with
			/// multiples of 8.
			/// </summary>
			protected override byte GetByte(int bitCount, object v)
			{
				return (byte)((int)v >> bitCount);
			}

			public override object Deserialize(Stream memStream, object o, FieldInfo fi)
			{
				// A field narrowed by ByteArrayAttribute is read into the low bytes with no sign
				// extension, so a 2-byte FF FF reads back as 65535 rather than -1.
				return (int)DeserializeUint(memStream, IsLittleEndian, GetLengthByObject(fi, o));
			}
		}

		#endregion

		#region Nested type: Int64TypeInfo

		private class Int64TypeInfo : ValueTypeInfo
		{
			#region Constructors

			public Int64TypeInfo() : base(typeof(long), 8)
			{
			}

			#endregion

			protected override byte GetByte(int bitCount, object v)
			{
				return (byte)((long)v >> bitCount);
			}

			public override object Deserialize(Stream memStream, object o, FieldInfo fi)
			{
				return (long)DeserializeUlong(memStream, IsLittleEndian, GetLengthByObject(fi, o));
			}
		}

		#endregion

		#region Nested type: StringTypeInfo

		private class StringTypeInfo : TypeInfo
		{
			#region Constructors

			protected StringTypeInfo(System.Type type) : base(type, 0)
				{}

			public StringTypeInfo()
				:this(typeof(string))
			{
			}

			#endregion

			/// <summary>
			/// Returns -1 when there is no attribute, when it is neither the fixed-size nor the
			/// by-property kind (as with Utf8StringArrayAttrubute), or when the named field is not
			/// found. Unlike TypeInfo.ExtractLength, the field is looked up only on the object's
			/// own type, not its bases.
			/// </summary>
			private static int ExtractLength(object o, Utf8StringAttrubute utf8)
			{
				int x = -1;
				if (utf8 != null)
				{
					var attr = utf8 as Utf8StringByPropertyAttribute;

					if (attr != null)
					{
						FieldInfo lengthField = o.GetType().GetField(attr.Field, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
						if (lengthField != null)
						{
							x = GetLengthFieldValue(lengthField, o) + attr.Delta;
						}
					}
					else
					{
						var attr1 = utf8 as Utf8StringFixedSizeAttribute;
						if (attr1 != null)
						{
							x = attr1.Size;
						}
					}
				}
				return x;
			}

			/// <summary>
			/// Writes exactly maxLength bytes. With no length from the attribute, maxLength is the
			/// char count plus one, so "abc" writes a, b, c and one more byte, which stays 0 from
			/// the zeroed buffer unless a delimiter is placed there. With a fixed Size of 8, "abc"
			/// writes the three bytes, the delimiter at index 3 and four zero bytes.
			/// </summary>
			protected virtual void Serialize(string value, Stream memStream, object o, Utf8StringAttrubute utf8)
			{
				int maxLength = ExtractLength(o, utf8);
				if (maxLength == -1)
				{
					maxLength = value.Length + 1; //include delimiter
				}
				byte[] arr = BinaryFormatter.Serialize(value, maxLength, utf8);
				int byteCount = GetEncoding(utf8).GetBytes(value).Length;
				// The delimiter goes in only when there is room after the encoded bytes; a value
				// that fills the whole length is written without one.
				if (maxLength > byteCount && utf8 != null)
				{
					arr[byteCount] = utf8.Delimiter;
				}
				memStream.Write(arr, 0, maxLength);
			}

			public override void Serialize(object value, Stream memStream, object o, FieldInfo fi)
			{
				// An unset string is written as an empty one.
				var s = (string)value ?? string.Empty;
				var utf8 =
					(Utf8StringAttrubute)fi.GetCustomAttribute(typeof (Utf8StringAttrubute));
				Serialize(s, memStream, o, utf8);
			}

			/// <summary>
			/// A fixed-size attribute gives its Size, any other string attribute needs an instance
			/// and throws, and with none the base length 0 is returned.
			/// </summary>
			public override int GetLength(FieldInfo fi)
			{
				var utf8 = ((Utf8StringAttrubute)fi.GetCustomAttribute(typeof (Utf8StringAttrubute)));
				if (utf8 != null)
				{
					if (utf8 is Utf8StringFixedSizeAttribute) return (utf8 as Utf8StringFixedSizeAttribute).Size;
					else throw new System.Exception("There is no way to determine string size without object instance");
				}
				return base.GetLength(fi);
			}

			/// <summary>
			/// Reads byte by byte until maxLength bytes are read, the stream ends, or (with an
			/// attribute) the delimiter appears; the delimiter is consumed but not kept. With no
			/// attribute maxLength is -1, which l never equals, so the loop runs until the stream
			/// ends.
			/// </summary>
			protected virtual string Deserialize(Stream memStream, object o, Utf8StringAttrubute utf8)
			{
				int maxLength = ExtractLength(o, utf8);
				int l = 0;
				bool uninitialized = utf8 != null;
				var arrayList = new ArrayList();
				while (l != maxLength)
				{
					int b = memStream.ReadByte();
					if (b == -1) break;
					if (utf8 != null)
					{
						if (b == utf8.Delimiter) break;
						if (utf8.UnInitMarker != (byte)b)
						{
							uninitialized = false;
						}
					}
					arrayList.Add((byte)b);
					l++;
				}
				// A fixed-length field that stopped early on its delimiter still owns its
				// remaining bytes; the -1 accounts for the delimiter already read. E.g. Size 8
				// holding "abc": l is 3, four bytes were read, and the position moves on by 8 - 3
				// - 1 = 4.
				if (l < maxLength)
				{
					memStream.Position = memStream.Position + maxLength - l - 1;
				}

				// True only when an attribute exists and every byte read matched UnInitMarker, so
				// a field filled with the marker reads as empty.
				if (uninitialized)
				{
					return string.Empty;
				}
				try
				{
					return new string(GetEncoding(utf8).GetChars((byte[])arrayList.ToArray(typeof(byte)), 0, l));
				}
				catch
				{
					// Bytes the encoding cannot decode give one '?' per byte read.
					return new string('?', l);
				}
			}

			public override object Deserialize(Stream memStream, object o, FieldInfo fi)
			{
				var utf8 =
					((Utf8StringAttrubute)fi.GetCustomAttribute(typeof (Utf8StringAttrubute)));
				return Deserialize(memStream, o, utf8);
			}
		}

		#endregion

		#region Nested type: SystemArrayTypeInfo

		private class SystemArrayTypeInfo : ByteArrayTypeInfo
		{
			/// <summary>
			/// Registered under System.Array itself, so it is picked only when the looked-up type
			/// is exactly System.Array, as for a field declared that way; such a field is handled
			/// as raw bytes like byte[].
			/// </summary>
			public SystemArrayTypeInfo() : base(typeof(System.Array), 0)
			{
			}
		}

		#endregion

		#region Nested type: StringArrayTypeInfo

		private class StringArrayTypeInfo : StringTypeInfo
		{
			#region Constructors

			public StringArrayTypeInfo()
				: base(typeof(string[]))
			{
			}

			#endregion

			/// <summary>
			/// Without a Utf8StringArrayAttrubute nothing is written. Each element goes through the
			/// string path with that attribute, which yields no length, so each is written as its
			/// bytes plus the delimiter; {"a","bc"} with delimiter 0 gives 61 00 62 63 00.
			/// </summary>
			public override void Serialize(object value, Stream memStream, object o, FieldInfo fi)
			{
				var arr = (string[])value;
				var utf8A = (Utf8StringArrayAttrubute)
							fi.GetCustomAttribute(typeof(Utf8StringArrayAttrubute));
				if (utf8A != null)
				{
					if (arr.Length != utf8A.Size)
					{
						throw new System.Exception("String array size do not match Attribute value");
					}
					foreach (string s in arr)
					{
						Serialize(s, memStream, o, utf8A);
					}
				}				
			}

			/// <summary>
			/// Reads exactly Size elements, each ended by the delimiter; with no attribute nothing
			/// is read and an empty array is returned.
			/// </summary>
			public override object Deserialize(Stream memStream, object o, FieldInfo fi)
			{
				var utf8A =
					(Utf8StringArrayAttrubute)fi.GetCustomAttribute(typeof(Utf8StringArrayAttrubute));
				int size = 0;
				if (utf8A != null)
				{
					size = utf8A.Size;
				}
				var ret = new string[size];
				for (int i = 0; i < ret.Length; i++)
				{
					ret[i] = Deserialize(memStream, o, utf8A);
				}
				return ret;
			}

			public override int GetLength(FieldInfo fi)
			{
				return GetLengthByAttribute(fi);
			}
		}

		#endregion

		#region Nested type: TypeInfo

		/// <summary>
		/// Base of the per-type handlers. One instance per type is shared by every call, so
		/// IsLittleEndian is state the caller sets just before each Serialize or Deserialize.
		/// </summary>
		private abstract class TypeInfo
		{
			#region Constructors

			protected TypeInfo(System.Type t, int l)
			{
				_type = t;
				L = l;
				IsLittleEndian = false;
			}

			#endregion

			/// <summary>
			/// Byte width of the type; 0 for the variable-length string and array handlers.
			/// </summary>
			protected readonly int L;

			private readonly System.Type _type;

			public abstract void Serialize(object value, Stream memStream, object o, FieldInfo fi);

			public abstract object Deserialize(Stream memStream, object o, FieldInfo fi);

			public virtual int GetLength(FieldInfo fi)
			{
				return L;
			}

			protected int GetLengthByAttribute(FieldInfo fi)
			{
				var byteArrayAttr = (ByteArrayAttribute)fi.GetCustomAttribute(typeof(ByteArrayAttribute));
				if (byteArrayAttr == null) return L;
				if (byteArrayAttr is ByteArrayByPropertyAttribute) throw new System.Exception("There is no way to determine size without object instance");
				else return byteArrayAttr.Size;
			}

			/// <summary>
			/// The key under which this handler is stored in MTypesHash.
			/// </summary>
			public int TypeHashCode()
			{
				return _type.GetHashCode();
			}

			protected static byte DeserializeByte(Stream memStream)
			{
				// At end of stream ReadByte returns -1, which this cast turns into 255.
				return (byte)memStream.ReadByte();
			}

			protected static ushort DeserializeUshort(Stream memStream, bool littleEndian)
			{
				if (littleEndian)
				{
					// Little-endian puts the low byte first, so 34 12 gives 0x1234.
					return (ushort)(memStream.ReadByte() | (memStream.ReadByte() << 8));
				}
				return (ushort)((memStream.ReadByte() << 8) | memStream.ReadByte());
			}

			public bool IsLittleEndian { protected get; set; }

			/// <summary>
			/// Searches the type and then each base type in turn, since the lookup flags include
			/// DeclaredOnly.
			/// </summary>
			private static FieldInfo FindField(System.Type type, string name, BindingFlags bindingFlags)
			{
				FieldInfo lengthField = null;
				while (type != null && lengthField == null)
				{
					lengthField = type.GetField(name, bindingFlags);
					type = type.BaseType;
				}
				return lengthField;
			}

			/// <summary>
			/// For a ByteArrayByPropertyAttribute the length is the named field's value plus Delta,
			/// e.g. a length field of 10 with Delta -2 gives 8. That result is stored into the
			/// attribute's Size and Size is returned, so a plain attribute returns its fixed Size
			/// and an unfound field leaves Size as it was.
			/// </summary>
			protected static int ExtractLength(object o, ByteArrayAttribute byteArrayAttr)
			{
				var lenFieldAttr = byteArrayAttr as ByteArrayByPropertyAttribute;
				if (lenFieldAttr != null)
				{
					FieldInfo lengthField = FindField(o.GetType(), lenFieldAttr.Field, MDefaultLookup);
					if (lengthField != null)
					{
						lenFieldAttr.Size = GetLengthFieldValue(lengthField, o) + lenFieldAttr.Delta;
					}
				}
				return byteArrayAttr.Size;
			}

			/// <summary>
			/// Widens the length field to int for the listed integer types; any other field type is
			/// unboxed as int, which throws if it is not one.
			/// </summary>
			protected static int GetLengthFieldValue(FieldInfo lengthField, object o)
			{
				if (lengthField.FieldType == typeof(ushort))
					return (ushort)lengthField.GetValue(o);
				if (lengthField.FieldType == typeof(short))
					return (short)lengthField.GetValue(o);
				if (lengthField.FieldType == typeof(byte))
					return (byte)lengthField.GetValue(o);
				if (lengthField.FieldType == typeof(sbyte))
					return (sbyte)lengthField.GetValue(o);
				if (lengthField.FieldType == typeof(uint))
					return (int)(uint)lengthField.GetValue(o);
				return (int)lengthField.GetValue(o);
			}
		}

		#endregion

		#region Nested type: Uint16TypeInfo

		private class Uint16TypeInfo : TypeInfo
		{
			#region Constructors

			public Uint16TypeInfo() : base(typeof(ushort), 2)
			{
			}

			#endregion

			public override void Serialize(object value, Stream memStream, object o, FieldInfo fi)
			{
				var i = (ushort)value;
				if (IsLittleEndian)
				{
					memStream.WriteByte((byte)i);
					memStream.WriteByte((byte)((i >> 8) & 0xFF));
				}
				else
				{
					memStream.WriteByte((byte)((i >> 8) & 0xFF));
					memStream.WriteByte((byte)i);
				}
			}

			public override object Deserialize(Stream memStream, object o, FieldInfo fi)
			{
				return DeserializeUshort(memStream, IsLittleEndian);
			}
		}

		#endregion

		#region Nested type: ValueTypeInfo

		private abstract class ValueTypeInfo : TypeInfo
		{
			#region Constructors

			protected ValueTypeInfo(System.Type t, int l) : base(t, l)
			{
			}

			#endregion

			/// <summary>
			/// Without an attribute the full width L is used; a ByteArrayAttribute can narrow the
			/// value to fewer bytes but throws if it asks for more than L.
			/// </summary>
			protected int GetLengthByObject(FieldInfo fi, object o)
			{
				var byteArrayAttr = (ByteArrayAttribute)fi.GetCustomAttribute(typeof(ByteArrayAttribute));
				if (byteArrayAttr == null)
				{
					return base.L;
				}
				int length = ExtractLength(o, byteArrayAttr);
				if (length > L)
				{
					throw new System.OverflowException("Length of the result array not match");
				}
				return length;
			}

			protected abstract byte GetByte(int bitCount, object v);

			/// <summary>
			/// len arrives as a byte count and is turned into bits. Big-endian reads the highest
			/// shift first: with 3 bytes the shifts are 16, 8 and 0, so 01 02 03 gives 0x010203.
			/// </summary>
			protected static uint DeserializeUint(Stream memStream, bool littleEndian, int len)
			{
				uint i = 0;
				len *= 8;
				if (littleEndian)
				{
					for (int j = 0; j != len; j += 8)
					{
						i |= (uint)(memStream.ReadByte() << j);
					}
				}
				else
				{
					for (int j = len; j != 0; )
					{
						j -= 8;
						i |= (uint)(memStream.ReadByte() << j);
					}
				}
				return i;
			}

			protected static ulong DeserializeUlong(Stream memStream, bool littleEndian, int len)
			{
				ulong i = 0;
				len *= 8;
				if (littleEndian)
				{
					for (int j = 0; j != len; j += 8)
					{
						i |= (ulong)memStream.ReadByte() << j;
					}
				}
				else
				{
					for (int j = len; j != 0; )
					{
						j -= 8;
						i |= (ulong)memStream.ReadByte() << j;
					}
				}
				return i;
			}

			/// <summary>
			/// Writes only the low len bytes: 0x01020304 narrowed to 2 bytes writes 03 04
			/// big-endian or 04 03 little-endian.
			/// </summary>
			public override void Serialize(object value, Stream memStream, object o, FieldInfo fi)
			{
				int len = GetLengthByObject(fi, o) * 8;
				if (IsLittleEndian)
				{
					for (int j = 0; j != len; j += 8)
						memStream.WriteByte((byte)GetByte(j, value));
				}
				else //BigEndian
				{
					for (int j = len; j != 0; )
					{
						j -= 8;
						memStream.WriteByte(GetByte(j, value));
					}
				}
			}

			public override int GetLength(FieldInfo fi)
			{
				return GetLengthByAttribute(fi);
			}
		}

		#endregion

		#region Nested type: Uint32TypeInfo

		private class Uint32TypeInfo : ValueTypeInfo
		{
			#region Constructors

			public Uint32TypeInfo() : base(typeof(uint), 4)
			{
			}

			#endregion

			protected override byte GetByte(int bitCount, object v)
			{
				return (byte)((uint)v >>bitCount);
			}

			public override object Deserialize(Stream memStream, object o, FieldInfo fi)
			{
				return DeserializeUint(memStream, IsLittleEndian, GetLengthByObject(fi, o));
			}
		}

		#endregion

		#region Nested type: Uint8TypeInfo

		private class Uint8TypeInfo : TypeInfo
		{
			#region Constructors

			public Uint8TypeInfo() : base(typeof(byte), 1)
			{
			}

			#endregion

			public override void Serialize(object value, Stream memStream, object o, FieldInfo fi)
			{
				memStream.WriteByte((byte)value);
			}

			public override object Deserialize(Stream memStream, object o, FieldInfo fi)
			{
				return DeserializeByte(memStream);
			}
		}

		#endregion

		#region Nested type: Uint64TypeInfo

		private class Uint64TypeInfo : ValueTypeInfo
		{
			#region Constructors

			public Uint64TypeInfo() : base(typeof(ulong), 8)
			{
			}

			#endregion

			protected override byte GetByte(int bitCount, object v)
			{
				return (byte)((ulong)v >> bitCount);
			}

			public override object Deserialize(Stream memStream, object o, FieldInfo fi)
			{
				return DeserializeUlong(memStream, IsLittleEndian, GetLengthByObject(fi, o));
			}
		}

		#endregion

		/// <summary>
		/// Registers one handler per supported type; Hashtable.Add throws on a repeated key, so
		/// each type hash appears once.
		/// </summary>
		static BinaryFormatter()
		{
			MTypesHash = new Hashtable();
			MFieldsHash = new Hashtable();
			AddTypeHash(new BoolTypeInfo());
			AddTypeHash(new Uint8TypeInfo());
			AddTypeHash(new Int8TypeInfo());
			AddTypeHash(new Uint16TypeInfo());
			AddTypeHash(new Int16TypeInfo());
			AddTypeHash(new Uint32TypeInfo());
			AddTypeHash(new Int32TypeInfo());
			AddTypeHash(new Uint64TypeInfo());
			AddTypeHash(new Int64TypeInfo());
			AddTypeHash(new StringTypeInfo());
			AddTypeHash(new ByteArrayTypeInfo());
			AddTypeHash(new SystemArrayTypeInfo());
			AddTypeHash(new StringArrayTypeInfo());
		}

		private static void AddTypeHash(TypeInfo t)
		{
			var hash = t.TypeHashCode();
			MTypesHash.Add(hash, t);
		}

		/// <summary>
		/// Returns null for a type without a handler, which callers treat as a nested object to
		/// recurse into.
		/// </summary>
		private static TypeInfo GetTypeInfo(System.Type t)
		{
			return MTypesHash[t.GetHashCode()] as TypeInfo;
		}

		private static void SerializeField(object value, Stream memStream, object o, FieldInfo fi, bool littleEndian)
		{
			// The TypeInfo is looked up from the runtime type of the field value o; an unset (null)
			// field falls back to the declared field type. The value argument here is the
			// containing object, which is passed on for length lookups.
			TypeInfo tp = GetTypeInfo(o != null ? o.GetType() : fi.FieldType);
			// No handler: the field value is written as a nested object with the current byte
			// order.
			if (tp == null)
			{
				Serialize(o, memStream, littleEndian);
			}
			else
			{
				tp.IsLittleEndian = littleEndian;
				tp.Serialize(o, memStream, value, fi);
			}
		}

		private static object DeserializeField(System.Type t, Stream memStream, object o, FieldInfo fi, bool littleEndian)
		{
			// Looked up by declared field type, whereas serialization uses the value's runtime
			// type when it is not null.
			TypeInfo tp = GetTypeInfo(t);
			if (tp == null)
			{
				return Deserialize(t, memStream,
								   littleEndian);
			}
			// The shared handler's byte order must be set right before the call, since an earlier
			// field may have left it set differently.
			tp.IsLittleEndian = littleEndian;
			return tp.Deserialize(memStream, o, fi);
		}

		/// <summary>
		/// Returns the fields of t and its base types, stopping before object, with base class
		/// fields first, so inherited data is laid out ahead of a type's own. The result is cached
		/// per type hash.
		/// </summary>
		private static FieldInfo[] GetFields(System.Type t)
		{
			var hash = t.GetHashCode();
			Hashtable hashTable;
			lock (hashTable = MFieldsHash)
			{
				if (MFieldsHash.Contains(hash))
				{
					return (FieldInfo[])MFieldsHash[hash];
				}
			}

			const BindingFlags fieldBindingFlags = MDefaultLookup;

			if (t.BaseType != null)
			{
				var typeList = new ArrayList();
				System.Type sType = t;
				int l = 0;
				do
				{
					var fields =
						sType.GetFields(fieldBindingFlags);
					typeList.Add(fields);
					l += fields.Length;
					sType = sType.BaseType;
				} while (sType != typeof(object) && sType != null);
				var fi = new FieldInfo[l];
				int p = 0;
				// typeList holds the most derived type first, so copying it backwards puts base
				// class fields first.
				for (int i = typeList.Count - 1; i >= 0; i--)
				{
					var o = (FieldInfo[])typeList[i];
					System.Array.Copy(o, 0, fi, p, o.Length);
					p += o.Length;
				}

				lock (hashTable = MFieldsHash)
				{
					MFieldsHash.Add(hash, fi);
				}
				return fi;
			}
			// A type with no base type takes only its own declared fields.
			var res = t.GetFields(fieldBindingFlags);
			lock (hashTable = MFieldsHash)
			{
				MFieldsHash.Add(hash, res);
			}
			return res;
		}

		/// <summary>
		/// The result is always maxLength bytes, zero past what is encoded; at most maxLength chars
		/// of str are encoded.
		/// </summary>
		private static byte[] Serialize(string str, int maxLength, Encoding encoding)
		{
			var result = new byte[maxLength];
			encoding.GetBytes(str, 0, System.Math.Min(maxLength, str.Length), result, 0);
			return result;
		}

		public static byte[] Serialize(string str, int maxLength, int codePage)
		{
			return Serialize(str, maxLength, GetEncoding(codePage));
		}

		private static byte[] Serialize(string str, int maxLength, Utf8StringAttrubute utf8)
		{
			return Serialize(str, maxLength, GetEncoding(utf8));
		}

		public static Encoding GetEncoding(int codePage)
		{
			// Code page 0 means UTF-8.
			return codePage == 0 ? Encoding.UTF8 : Encoding.GetEncoding(codePage);
		}

		private static Encoding GetEncoding(Utf8StringAttrubute utf8)
		{
			return utf8 != null
					? GetEncoding(utf8.CodePage)
					: Encoding.UTF8;
		}

		/// <summary>
		/// Enumerables are written element by element, each with the byte order of its own type's
		/// StructLayoutAttribute rather than the caller's; anything else is written field by field
		/// in GetFields order.
		/// </summary>
		private static void Serialize(object o, Stream memStream, bool littleEndian)
		{
			var enumerable = o as IEnumerable;
			if (enumerable != null)
			{
				foreach (object obj in enumerable)
				{
                    var attr = (StructLayoutAttribute)obj.GetType().GetCustomAttribute(typeof(StructLayoutAttribute));
                    Serialize(obj, memStream, attr != null && attr.IsLittleEndian);
				}
			}
			else
			{
				FieldInfo[] flds = GetFields(o.GetType());
				for (int i = 0; i < flds.Length; i++)
				{
					FieldInfo fi = flds[i];
					SerializeField(o, memStream, fi.GetValue(o), fi, littleEndian);
				}
			}
		}

		public static byte[] Serialize(object o)
		{
			var attr = (StructLayoutAttribute)o.GetType().GetCustomAttribute(typeof(StructLayoutAttribute));
			// A nonzero Size wraps a fixed buffer of that many bytes, so the result is Size bytes
			// with unwritten bytes left zero, and the stream cannot grow past it.
			var memStream = attr == null || attr.Size == 0 ?
				new MemoryStream() :
				new MemoryStream(new byte[attr.Size]);
			Serialize(o, memStream,
				      attr != null && attr.IsLittleEndian);
			return memStream.ToArray();
		}

		/// <summary>
		/// With a StructLayoutAttribute its Size is taken as is; otherwise each field's handler
		/// length is summed, so unattributed strings count 0 and by-property lengths throw.
		/// </summary>
		public static int SizeofType(System.Type t)
		{
			var sl = (StructLayoutAttribute)t.GetCustomAttribute(typeof(StructLayoutAttribute));
			int l = 0;
			if (sl == null)
			{
				foreach (FieldInfo fi in GetFields(t))
				{
					TypeInfo tpi = GetTypeInfo(fi.FieldType);
					l += tpi.GetLength(fi);
				}
			}
			else
			{
				l = sl.Size;
			}
			return l;
		}

		/// <summary>
		/// Compares field by field by position. Value-type fields need the same declared type and
		/// Equals; arrays need equal length and element-wise Equals; strings use string.Compare;
		/// other reference fields recurse.
		/// </summary>
		public static bool AreEqual(object expected, object actual)
		{
			FieldInfo[] flds1 = GetFields(expected.GetType());
			FieldInfo[] flds2 = GetFields(actual.GetType());
			if (flds1.Length != flds2.Length) return false;
			for (int i = 0; i < flds1.Length; i++)
			{
				object v1 = flds1[i].GetValue(expected);
				object v2 = flds2[i].GetValue(actual);
				if (flds1[i].FieldType.IsValueType)
				{
					if (flds1[i].FieldType != flds2[i].FieldType)
					{
						return false;
					}
					if (!v1.Equals(v2))
					{
						return false;
					}
				}
				else if (flds1[i].FieldType.IsArray)
				{
					var a1 = (System.Array)v1;
					var a2 = (System.Array)v2;
					if (a1.Length != a2.Length)
					{
						return false;
					}
					System.Collections.IEnumerator en1 = a1.GetEnumerator();
					System.Collections.IEnumerator en2 = a2.GetEnumerator();
					while (en1.MoveNext())
					{
						if (!en2.MoveNext())
						{
							return false;
						}
						if (!en1.Current.Equals(en2.Current))
						{
							return false;
						}
					}
				}
				else
				{
					if (flds1[i].FieldType == typeof(string))
					{
						if (string.Compare((string)v1, (string)v2) != 0)
						{
							return false;
						}
					}
					else if (!AreEqual(v1, v2))
					{
						return false;
					}
				}
			}
			return true;
		}

		private static object Deserialize(System.Type t, Stream memStream, bool littleEndian)
		{
			// An array takes elements until the stream ends, each read with the byte order of the
			// element type's StructLayoutAttribute.
			if (t.IsArray)
			{
				System.Type et = t.GetElementType();
				var arrayList = new ArrayList();
				while (memStream.Position < memStream.Length)
				{
                    var attr = (StructLayoutAttribute)et.GetCustomAttribute(typeof(StructLayoutAttribute));
                    arrayList.Add(Deserialize(et, memStream, attr != null && attr.IsLittleEndian));
				}
				return arrayList.ToArray(et);
			}
		    // The constructor may be non-public, but it must take no parameters.
		    var ctor = t.GetConstructor(MDefaultLookup, null, new System.Type[0], new ParameterModifier[0]);
		    if (ctor == null)
		    {
                throw new System.ArgumentException("Paramless constructor not found", t.FullName);
		    }
		    object target = ctor.Invoke(null);
		    FieldInfo[] flds = GetFields(t);
		    for (int i = 0; i < flds.Length; i++)
		    {
		        FieldInfo fi = flds[i];
		        // Fields are set on target as they are read, so a length field must come before
		        // the field it sizes for a by-property attribute to see its value.
		        fi.SetValue(target, DeserializeField(fi.FieldType, memStream, target, fi, littleEndian));
		    }
		    return target;
		}

		public static object Deserialize(System.Type t, ref Stream stream)
		{
			var attr = (StructLayoutAttribute)t.GetCustomAttribute(typeof(StructLayoutAttribute));
			return Deserialize(t, stream, attr != null && attr.IsLittleEndian);
		}

		public static object Deserialize(System.Type t, byte[] v)
		{
			var attr = (StructLayoutAttribute)t.GetCustomAttribute(typeof(StructLayoutAttribute));
            return Deserialize(t, new MemoryStream(v), attr != null && attr.IsLittleEndian);
		}
	}
}
