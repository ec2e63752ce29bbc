/*
 * Data-contract shapes for JSON output of TLVs: a tag number and a value, where a container TLV's
 * value is the list of its children.
 */
using System.Runtime.Serialization;
using com.lanvarel.tlv.common;

namespace com.lanvarel.fn7
{
	[DataContract]
	public class JsonTLV
	{
		[DataMember(Order = 0)]
		public int Tag { get; set; }

		[DataMember(Order = 1)]
		public object Val { get; set; }
	}

	[DataContract]
	public class JsonSTLV : JsonTLV
	{
		public JsonSTLV(System.Collections.Generic.List<JsonTLV> list, TLVType tag)
		{
			Tag = (ushort)tag;
			Val = list;
		}
	}
}
