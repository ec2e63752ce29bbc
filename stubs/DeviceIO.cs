// Part of the two device stand-ins (stubs/AfpDevice, stubs/WnjiDevice), built into both: the
// bookkeeping their DeviceIO shares (clock, shift, documents and the archive, registrations, TLV,
// dump). Each device's DeviceIO.cs holds the protocol side and what this part uses of it: Deny and
// WrongNum, NumberTags, DumpBlockSize, the options table _table and the open receipt _receipt.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using com.lanvarel.fn7;
using com.lanvarel.fn7.dto;
using com.lanvarel.math;

namespace stubs
{
    public partial class DeviceIO
    {
        private static readonly Encoding Cp866 = Encoding.GetEncoding(866);

        private class Doc
        {
            public int Num;
            public DocType Type;
            public DateTime Time;
            public uint Sign;
            public byte[] Fd;
            public Dictionary<int, object> Tags;
        }

        private class Registration
        {
            public Doc Doc;
            public string Inn, RegNum;
            public byte Tax, Mode, ExtMode, Reason;
            public uint Change;
        }

        private readonly Dictionary<string, string> _id;
        private TimeSpan _clockOffset;
        private FNState _fnState = FNState.ReadyToFiscalization;
        private readonly List<Registration> _regs = new List<Registration>();
        private readonly List<Doc> _docs = new List<Doc>();
        private readonly Dictionary<int, object> _tags = new Dictionary<int, object>();
        private bool _dayOpen;
        private int _dayNum, _recNum, _xReports, _verbosity;
        private long _cash, _gross;
        private readonly List<byte> _logo = new List<byte>();
        private byte[] _dump = new byte[0];

        private DateTime Now { get { return DateTime.Now + _clockOffset; } }
        private Registration Reg { get { return _regs.LastOrDefault() ?? new Registration { Inn = "", RegNum = "" }; } }

        private static long Kop(BigDecimal value) { return BigDecimal.ToLong(value, 2); }
        private static BigDecimal Rub(long kop) { return new BigDecimal(kop, 2); }
        private static void Print(string text) { Console.WriteLine("  [print] " + text); }
        private static byte[] Text(string s, int size) { return Cp866.GetBytes((s ?? "").PadRight(size).Substring(0, size)); }
        private static byte[] U32(long v) { return BitConverter.GetBytes((uint)v); }

        /// <summary>Tags a device adds to each new document after its number, time and fiscal sign (the AFP: the FFD version).</summary>
        partial void StampDoc(Doc doc);

        /// <summary>What else a device clears with the FN (the AFP: FFD version and marking codes).</summary>
        partial void ResetDevice();

        /// <summary>A new fiscal document: FD layout of 005 FDFormats (time, number, fiscal sign) plus the type's own fields.</summary>
        private Doc AddDoc(DocType type, params byte[][] fields)
        {
            var doc = new Doc { Num = _docs.Count + 1, Type = type, Time = Now, Tags = new Dictionary<int, object>(_tags) };
            doc.Sign = (uint)new Random(doc.Num * 7919 + _id["serial"].GetHashCode()).Next();
            doc.Fd = new[] { new FNDateTime(doc.Time).GetBuffer(), U32(doc.Num), U32(doc.Sign) }.Concat(fields).SelectMany(f => f).ToArray();
            doc.Tags[1040] = doc.Num; doc.Tags[1012] = doc.Time; doc.Tags[1077] = doc.Sign;
            StampDoc(doc);
            doc.Tags[1041] = _id["fn"]; doc.Tags[1018] = Reg.Inn; doc.Tags[1037] = Reg.RegNum; doc.Tags[1013] = _id["serial"];
            _tags.Clear();
            _docs.Add(doc);
            Print(type + " #" + doc.Num + ", fiscal sign " + doc.Sign);
            return doc;
        }

        private Doc FindDoc(int num)
        {
            Deny(num < 1 || num > _docs.Count, WrongNum);
            return _docs[num - 1];
        }

        private byte[] Tlv(Doc doc)
        {
            var tlv = new List<byte>();
            foreach (var tag in doc.Tags)
            {
                var value = tag.Value is DateTime ? U32((long)((DateTime)tag.Value - new DateTime(1970, 1, 1)).TotalSeconds)
                    : tag.Value is long ? BitConverter.GetBytes((long)tag.Value).Take(5).ToArray()
                    : tag.Key == 1077 ? new byte[2].Concat(U32(doc.Sign)).ToArray()
                    : NumberTags.Contains(tag.Key) ? U32(Convert.ToInt64(tag.Value)) : Cp866.GetBytes(tag.Value.ToString());
                tlv.AddRange(BitConverter.GetBytes((ushort)tag.Key).Concat(BitConverter.GetBytes((ushort)value.Length)).Concat(value));
            }
            return tlv.ToArray();
        }

        private string TlvText(Doc doc)
        {
            return doc.Type + "\r\n" + string.Join("\r\n", doc.Tags.Select(t => t.Key + ": "
                + (t.Value is DateTime ? ((DateTime)t.Value).ToString("dd.MM.yyyy HH:mm") : t.Value is long ? Rub((long)t.Value).ToString() : t.Value)));
        }

        private OFDReceiptByNumOut OfdReceipt(Doc doc)
        {
            var sign = new byte[18];
            new Random((int)doc.Sign).NextBytes(sign);
            return new OFDReceiptByNumOut(new FNDateTime(doc.Time).GetBuffer().Concat(sign).Concat(U32(doc.Num)).ToArray());
        }

        private bool PrintFromArchive(int num)
        {
            var found = num >= 1 && num <= _docs.Count;
            if (found) Print("from archive: " + _docs[num - 1].Type + " #" + num);
            return found;
        }

        /// <summary>Registration or re-registration: its report document; user, if the request has one, is the cashier (tag 1021).</summary>
        private Registration Register(Registration reg, DocType type, string user)
        {
            _regs.Add(reg);
            _tags[1062] = reg.Tax;
            if (user != null) _tags[1021] = user;
            reg.Doc = AddDoc(type, Text(reg.Inn, 12), Text(reg.RegNum, 20), type == DocType.ReRegistration ? new[] { reg.Tax, reg.Mode, reg.Reason } : new[] { reg.Tax, reg.Mode });
            return reg;
        }

        private Registration FindReg(string reportNum)
        {
            var n = string.IsNullOrEmpty(reportNum) ? 0 : Convert.ToInt32(reportNum);
            Deny(_regs.Count == 0 || n > _regs.Count, WrongNum);
            return n < 1 ? _regs.Last() : _regs[n - 1];
        }

        private ReRegistrationSummaryOut RegParams(string reportNum)
        {
            var reg = FindReg(reportNum);
            return new ReRegistrationSummaryOut(reg.Doc.Time, reg.Inn, reg.RegNum, (TaxCode)reg.Tax, (OperatingMode)reg.Mode, (ReRegistrationReason)reg.Reason, (uint)reg.Doc.Num, reg.Doc.Sign);
        }

        private ReRegistrationSummaryOut1_1 RegParams1_1(string reportNum)
        {
            var reg = FindReg(reportNum);
            return new ReRegistrationSummaryOut1_1(reg.Doc.Time, reg.Inn, reg.RegNum, (TaxCode)reg.Tax, (OperatingMode)reg.Mode,
                (ExtendedOperatingMode)reg.ExtMode, (string)_table.GetOptionsTableFieldValue(62, 0), (RegParamsChangeCode)reg.Change, (uint)reg.Doc.Num, reg.Doc.Sign);
        }

        private void ResetFn()
        {
            _fnState = FNState.ReadyToFiscalization;
            _regs.Clear(); _docs.Clear(); _tags.Clear();
            _receipt = null; _dayOpen = false; _dayNum = _recNum = 0; _gross = 0;
            ResetDevice();
        }

        /// <summary>
        /// Memory dump: takes a snapshot of everything the device holds (state, options table, archive and logos,
        /// padded to whole 4 KiB pages) and tells the number of blocks; ffd is the AFP's " ffd N" in the first line.
        /// </summary>
        private int TakeDump(string ffd, IEnumerable<byte[]> logos)
        {
            var ms = new MemoryStream();
            var head = Cp866.GetBytes(string.Format("{0} {1} fw {2} ({3}) fn {4} state {5}{6} day {7} open {8} docs {9} cash {10} log {11} logo {12}\n",
                _id["model"], _id["serial"], _id["firmware"], _id["released"], _id["fn"], _fnState, ffd, _dayNum, _dayOpen, _docs.Count, _cash, _verbosity, _logo.Count));
            ms.Write(head, 0, head.Length);
            new BinaryFormatter().Serialize(ms, _table.GetData());
            foreach (var fd in _docs.Select(d => d.Fd).Concat(logos).Concat(new[] { _logo.ToArray() }))
                ms.Write(fd, 0, fd.Length);
            while (ms.Length % 4096 != 0) ms.WriteByte(0xFF);
            _dump = ms.ToArray();
            return (_dump.Length + DumpBlockSize - 1) / DumpBlockSize;
        }

        private byte[] DumpBlock(int block)
        {
            Deny(block < 0 || block * DumpBlockSize >= _dump.Length, WrongNum);
            return _dump.Skip(block * DumpBlockSize).Take(DumpBlockSize).ToArray();
        }
    }
}
