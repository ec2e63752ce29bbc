/*
 * Passes one commodity item from an Stlv097 structure to a fiscal device. When SetTag1260 is true,
 * the 1260 composed attribute is first built from its 1262 to 1265 fields and given to the device,
 * and only then is the item itself added with AddCommodity.
 */
namespace com.lanvarel.utils.expert.tools.Ffd120 {
    using com.lanvarel.iface;

    public static class ServiceProtocolFfd120 {
        public static void CommodityItem(IFiscalDevice fiscalDevice, Stlv097 tag1059, byte sectionNumber, bool SetTag1260) {
            var device = fiscalDevice;
            if (SetTag1260) {
                // The array alternates tag number and value, four pairs in all, so each number
                // must stay directly before its value; this call comes before AddCommodity.
                device.AddAditionalComposedAttr(1260, new string[]{
                    "1262", tag1059.Tag1260.Tag1262,
                    "1263", tag1059.Tag1260.Tag1263,
                    "1264", tag1059.Tag1260.Tag1264,
                    "1265", tag1059.Tag1260.Tag1265
                });
            }

            // Arguments are positional, so the order must match the device method; the 1023
            // quantity is cast from decimal to double; the last argument is the item VAT sum (1200).
            device.AddCommodity(
                tag1059.Tag1079,
                tag1059.Tag1199,
                (double)tag1059.Tag1023,
                tag1059.Tag1030,
                sectionNumber,
                tag1059.Tag1214,
                tag1059.Tag1212,
                tag1059.Tag1191,
                tag1059.Tag1230,
                tag1059.Tag1163,
                tag1059.Tag1231,
                tag1059.Tag1229,
                tag1059.Tag1226,
                tag1059.Tag1224.Tag1225,
                tag1059.Tag1224.Tag1171,
                tag1059.Tag1222,
                tag1059.Tag2108.ToString(),
                tag1059.Tag1223.Tag1075,
                tag1059.Tag1223.Tag1044,
                tag1059.Tag1223.Tag1073,
                tag1059.Tag1223.Tag1074,
                tag1059.Tag1223.Tag1026,
                tag1059.Tag1223.Tag1005,
                tag1059.Tag1223.Tag1016,
                tag1059.Tag1200);
        }
    }
}
