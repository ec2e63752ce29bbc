/*
 * Reads and builds fiscal-document TLV records: a two-byte tag, a two-byte length and that many
 * value bytes. Deserialize reads the tag from the first two bytes, ToType picks the class for it,
 * and BinaryFormatter fills the fields in the order the Order attributes give. Container tags
 * become TLVContainer, whose value GetTLVList splits into nested records that are each
 * deserialized the same way. String tags decode as code page 866, and one-byte tags expose their
 * first byte.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using com.lanvarel.serialization;
using com.lanvarel.tlv.common;

namespace com.lanvarel.tlv
{
    /// <summary>
    /// A fiscal-document tag: tag (ushort, little-endian), length (ushort), then the value bytes.
    /// The fields are read and written by com.lanvarel.serialization.BinaryFormatter.
    /// </summary>
    [StructLayout(IsLittleEndian = true)]
    public class TLV
    {
        [Order(O = 0)] protected ushort _tag;
        [Order(O = 1)] protected ushort _length;
        [Order(O = 2)] [ByteArrayByProperty(Field = "_length")] protected byte[] _value;

        public TLV()
        {
            _value = new byte[0];
        }

        /// <summary>
        /// Sets _length from the array so it always equals the value's size.
        /// </summary>
        public TLV(TLVType type, byte[] value)
        {
            _tag = (ushort)type;
            _value = value;
            _length = (ushort)value.Length;
        }

        public TLVType GetTLVType()
        {
            return (TLVType)_tag;
        }

        public virtual object GetObjectValue()
        {
            return _value;
        }

        /// <summary>
        /// Reads one TLV as the class that ToType gives for its tag.
        /// </summary>
        public static TLV Deserialize(byte[] data)
        {
            // The tag is read before anything else because the class to deserialize into depends
            // on it; BitConverter reads it in the host's byte order.
            var type = (TLVType)BitConverter.ToUInt16(data, 0);
            return (TLV)BinaryFormatter.Deserialize(ToType(type), data);
        }

        public static bool IsSTLV(TLVType type)
        {
            switch (type)
            {
                case TLVType.CommodityItem:
                case TLVType.AdditionalUserProperty:
                case TLVType.CorrectionBasis:
                case TLVType.AgentData:
                case TLVType.SupplierData:
                case TLVType.IndustryProperty:
                case TLVType.OperationalProperty:
                case TLVType.FractionalQuantity:
                case TLVType.CommodityCode:
                    return true;
            }
            return false;
        }

        public static Type ToType(TLVType type)
        {
            // Container tags are checked first, so every tag in IsSTLV's list maps to
            // TLVContainer.
            if (IsSTLV(type))
            {
                return typeof(TLVContainer);
            }
            switch (type)
            {
                case TLVType.Cashier:
                case TLVType.UserName:
                case TLVType.Address:
                case TLVType.UserInn:
                case TLVType.RegNumber:
                case TLVType.SerialNumber:
                case TLVType.FnNumber:
                case TLVType.OfdName:
                case TLVType.CommodityName:
                case TLVType.SenderEmail:
                case TLVType.FnsSite:
                case TLVType.Place:
                    return typeof(StringTLV);
                case TLVType.CalculationSign:
                case TLVType.TaxSystem:
                case TLVType.ItemVat:
                case TLVType.FfdVersion:
                case TLVType.ItemCalculationMethod:
                case TLVType.ItemCalculationSubject:
                case TLVType.MarkingCodeProcessingMode:
                    return typeof(Int8TLV);
            }
            // Any tag not listed here, including numbers outside TLVType, stays a plain TLV whose
            // value is the raw bytes.
            return typeof(TLV);
        }
    }

    public class StringTLV : TLV
    {
        private static readonly Encoding Cp866 = Encoding.GetEncoding(866);

        public string GetValue()
        {
            return Cp866.GetString(_value);
        }

        public override object GetObjectValue()
        {
            return GetValue();
        }
    }

    public class Int8TLV : TLV
    {
        public byte GetValue()
        {
            // An empty value reads as 0 instead of throwing.
            return _value.Length == 0 ? (byte)0 : _value[0];
        }

        public override object GetObjectValue()
        {
            return GetValue();
        }
    }

    /// <summary>
    /// An STLV: a TLV whose value is a sequence of TLVs.
    /// </summary>
    public class TLVContainer : TLV
    {
        /// <summary>
        /// The whole container as it goes on the wire: tag, length, nested TLVs.
        /// </summary>
        public byte[] GetData()
        {
            return BinaryFormatter.Serialize(this);
        }

        public TLV[] GetTLVList()
        {
            return GetTLVList(_value);
        }

        /// <summary>
        /// Splits a byte sequence into the TLVs that stand one after another in it.
        /// </summary>
        public static TLV[] GetTLVList(byte[] data)
        {
            var list = new ArrayList();
            int pos = 0;
            // Loops while a full four-byte header remains; fewer leftover bytes are ignored, and
            // empty input gives an empty array.
            while (pos + 4 <= data.Length)
            {
                // A record's size is the header plus its length field: a length of 3 at pos gives
                // 7 bytes, and the next record starts at pos + 7.
                int size = 4 + BitConverter.ToUInt16(data, pos + 2);
                // A length that runs past the end of the data stops the whole split with an
                // exception instead of returning a partial list.
                if (pos + size > data.Length)
                {
                    throw new EndOfStreamException("TLV length exceeds the data");
                }
                var one = new byte[size];
                Array.Copy(data, pos, one, 0, size);
                // Each record is copied into its own array because Deserialize reads the tag from
                // index 0.
                list.Add(Deserialize(one));
                pos += size;
            }
            return (TLV[])list.ToArray(typeof(TLV));
        }

        public static TLVContainer GetSTLV(byte[] data)
        {
            return (TLVContainer)BinaryFormatter.Deserialize(typeof(TLVContainer), data);
        }
    }
}
