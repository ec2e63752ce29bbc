/*
 * Report sinks that receive a document's TLV records one by one through OnTLV. The abstract base
 * ignores them, DocFNReport keeps every decoded TLV, DocTLVFNReport keeps only the first value for
 * each requested tag, and JsonFNReport builds a JsonTLV tree, recursing into container tags.
 */
using System.Collections;
using com.lanvarel.fn7.dto;
using com.lanvarel.serialization;
using com.lanvarel.tlv;
using com.lanvarel.tlv.common;

namespace com.lanvarel.fn7
{
	public class DocFNReport : FnReport
	{
		private readonly ArrayList _tlvList;

		public DocFNReport() : base()
		{
			_tlvList = new ArrayList();
		}

		public override void OnTLV(ReadDocTLVOut tlvData)
		{
			// Records are appended in arrival order and never filtered.
			_tlvList.Add(TLV.Deserialize(tlvData.GetTLVData()));
		}

		public ArrayList GetTLV()
		{
			return _tlvList;
		}
	}

	public class DocTLVFNReport : FnReport
	{
		private readonly Hashtable _watchTLV;

		public DocTLVFNReport(TLVType[] watchTLV) : base()
		{
			_watchTLV = new Hashtable(watchTLV.Length);
			foreach (TLVType tlvType in watchTLV)
			{
				// Hashtable.Add throws ArgumentException if the same TLVType appears twice in
				// watchTLV; null marks a tag not yet seen.
				_watchTLV.Add(tlvType, null);
			}
		}

		public override void OnTLV(ReadDocTLVOut tlvData)
		{
			TLV tlv = TLV.Deserialize(tlvData.GetTLVData());
			TLVType tlvType = tlv.GetTLVType();
			// The null check keeps the first occurrence of a tag; later records with the same type
			// are ignored.
			if (_watchTLV.Contains(tlv.GetTLVType()) && _watchTLV[tlvType] == null)
			{
				// The raw bytes are deserialized again into the concrete class that TLV.ToType
				// picks for this tag, which GetStringTLV and GetInt8TLV then cast.
				_watchTLV[tlvType] = BinaryFormatter.Deserialize(TLV.ToType(tlvType), tlvData.GetTLVData());
			}
		}

		public Hashtable GetTLV()
		{
			return _watchTLV;
		}

	    /// <summary>
	    /// Returns true once every watched tag has a value; with an empty watch list it is true
	    /// immediately.
	    /// </summary>
	    public bool Done()
		{
		    foreach (object o in _watchTLV.Values)
			{
				if (o == null)
					return false;
			}
			return true;
		}

	    public string GetStringTLV(TLVType tlvType)
		{
			var stringTLV = _watchTLV[tlvType] as StringTLV;
			return stringTLV == null ? string.Empty : stringTLV.GetValue();
		}

	    public byte GetInt8TLV(TLVType tlvType)
		{
			var int8TLV = _watchTLV[tlvType] as Int8TLV;
			// An unseen tag, or one stored as another type, yields 0, just as GetStringTLV yields
			// an empty string.
			return int8TLV?.GetValue() ?? 0;
		}
	}

	public abstract class FnReport : IFnReport
	{
		public virtual void OnTLV(ReadDocTLVOut tlvData)
		{
		}
	}

	public class JsonFNReport : FnReport
	{
		private readonly System.Collections.Generic.List<JsonTLV> _tlvList;

		public JsonFNReport() : base()
		{
			_tlvList = new System.Collections.Generic.List<JsonTLV>();
		}

		public override void OnTLV(ReadDocTLVOut tlvData)
		{
			TLV tlv = TLV.Deserialize(tlvData.GetTLVData());
			TLVType tlvType = tlv.GetTLVType();
			if (TLV.IsSTLV(tlvType))
			{
				var innerTags = GetTLVArray((TLVContainer) tlv);
				_tlvList.Add(new JsonSTLV(innerTags, tlvType));
			}
			else
			{
				_tlvList.Add(new JsonTLV() { Tag = (ushort)tlv.GetTLVType(), Val = tlv.GetObjectValue() });
			}
		}

		public object GetTLV()
		{
			return _tlvList;
		}

		protected System.Collections.Generic.List<JsonTLV> GetTLVArray(TLVContainer stlv)
		{
			var list = new System.Collections.Generic.List<JsonTLV>();
			foreach (TLV tlv in stlv.GetTLVList())
			{
				if (TLV.IsSTLV(tlv.GetTLVType()))
				{
					list.Add(new JsonSTLV(GetTLVArray((TLVContainer)tlv), tlv.GetTLVType()));
				}
				else
				{
					list.Add(new JsonTLV() { Tag = (ushort)tlv.GetTLVType(), Val = tlv.GetObjectValue() });
				}
			}
			return list;
		}
	}
}
