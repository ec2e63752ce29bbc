/*
 * Covers the foundation libraries: decimal numbers and their money conversion, binary
 * serialization of data classes and TLV records, language-dependent descriptions, and the file
 * logger. Each test builds its inputs inline and checks exact strings, bytes or exceptions.
 */
using System;
using System.IO;
using com.lanvarel.fn7;
using com.lanvarel.fn7.dto;
using com.lanvarel.fn7.resources;
using com.lanvarel.math;
using com.lanvarel.serialization;
using com.lanvarel.tlv;
using com.lanvarel.utils.logging;
using Xunit;

namespace Tests.Foundation
{
    public class BigDecimalTests
    {
        [Fact]
        public void ParsesKeepsScaleAndComparesByValue()
        {
            Assert.Equal("12.30", new BigDecimal("12.30").ToString());
            Assert.Equal("12.30", new BigDecimal(1230, 2).ToString());
            // Equality is by value, so a different scale still compares equal; NULL differs from
            // zero but equals itself.
            Assert.True(new BigDecimal("0.00") == BigDecimal.ZERO);
            Assert.True(new BigDecimal("1.5") == new BigDecimal("1.50"));
            Assert.True(BigDecimal.NULL != BigDecimal.ZERO);
            Assert.True(BigDecimal.NULL == BigDecimal.NULL);
            // An empty string is not a number and throws rather than giving zero.
            Assert.Throws<FormatException>(() => new BigDecimal(""));
        }

        [Fact]
        public void ToLongScalesAndKeepsSign()
        {
            // ToLong shifts the point by the given digits and keeps the sign: 12.34 at 2 gives
            // 1234, and -12.34 gives -1234.
            Assert.Equal(1234L, BigDecimal.ToLong(new BigDecimal("12.34"), 2));
            Assert.Equal(-1234L, BigDecimal.ToLong(new BigDecimal("-12.34"), 2));
            Assert.Equal(-5L, BigDecimal.ToLong(new BigDecimal(-5, 0), 0));
        }

        [Fact]
        public void Uint40RejectsNegativeMoney()
        {
            Assert.Equal("12.34", new Uint40(new BigDecimal("12.34")).GetValue().ToString());
            // A negative amount is refused when it is built.
            Assert.Throws<ArgumentOutOfRangeException>(() => new Uint40(new BigDecimal("-1.00")));
        }
    }

    public class SerializerTests
    {
        [Fact]
        public void DataClassWithVariableBytesRoundTrips()
        {
            var tlv = new TLV((com.lanvarel.tlv.common.TLVType)1021, new byte[] { 0x41, 0x42 });
            var bytes = BinaryFormatter.Serialize(new ReadDocTLVOut(BinaryFormatter.Serialize(tlv)));
            // Little-endian 0xFD 0x03 is 0x03FD = 1021, then a length of 2 as 0x02 0x00 and the
            // two value bytes; the outer class adds nothing around its variable bytes.
            Assert.Equal(new byte[] { 0xFD, 0x03, 0x02, 0x00, 0x41, 0x42 }, bytes);

            var back = (ReadDocTLVOut)BinaryFormatter.Deserialize(typeof(ReadDocTLVOut), bytes);
            Assert.Equal(bytes, back.GetTLVData());
            var read = (StringTLV)TLV.Deserialize(back.GetTLVData());
            Assert.Equal("AB", read.GetValue());

            var unset = BinaryFormatter.Serialize(new FiscalizationSummaryFD());
            // An unset summary still serializes to a fixed 47 bytes and reads back an empty tax
            // id.
            Assert.Equal(47, unset.Length);
            Assert.Equal("", ((FiscalizationSummaryFD)BinaryFormatter.Deserialize(typeof(FiscalizationSummaryFD), unset)).GetTaxId());
            Assert.Equal(new byte[256], BinaryFormatter.Serialize(new LastFNErrorsOut()));
        }

        [Fact]
        public void ContainerListsItsTags()
        {
            var inner = BinaryFormatter.Serialize(new TLV((com.lanvarel.tlv.common.TLVType)1055, new byte[] { 1 }));
            var stlv = new TLV((com.lanvarel.tlv.common.TLVType)1059, inner);
            var container = TLVContainer.GetSTLV(BinaryFormatter.Serialize(stlv));
            var list = container.GetTLVList();
            Assert.Single(list);
            Assert.Equal((byte)1, ((Int8TLV)list[0]).GetValue());
            // The header declares length 0x09 0x00 = 9 but only one value byte follows, so reading
            // runs off the end.
            Assert.Throws<EndOfStreamException>(() => TLVContainer.GetTLVList(new byte[] { 0x17, 0x04, 0x09, 0x00, 1 }));
        }
    }

    public class Fn7ResourcesTests
    {
        [Fact]
        public void DescriptionsFollowLanguage()
        {
            // The language is global, so the second call is needed to return to Russian.
            Fn7Resources.SetLang("En-en");
            Assert.Equal("Fiscal mode", FNState.FiscalMode.Description());
            Fn7Resources.SetLang("Ru-ru");
            Assert.Equal("Фискальный режим", FNState.FiscalMode.Description());
        }
    }

    public class LoggerTests
    {
        [Fact]
        public void FileLoggerAppendsByLevel()
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".log");
            // The file logger is set up before any write and undone in the finally, even when a
            // write throws.
            Log.Initialize(LoggerFile.ConfigName, "", path);
            try
            {
                Log.SetLogLevel("warning");
                Log.W("Test", "first");
                Log.W("Test", "second");
                Log.E("Test", new Exception("boom"));
            }
            finally
            {
                Log.UnInitialize();
            }
            var text = File.ReadAllText(path);
            // Warnings at the warning level are appended in call order, and the error text also
            // reaches the file.
            Assert.True(text.IndexOf(":Test:first") < text.IndexOf(":Test:second"));
            Assert.Contains("boom", text);
        }
    }
}
