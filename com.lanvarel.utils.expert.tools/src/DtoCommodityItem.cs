/*
 * Holds one commodity line as fixed values: price, tax byte, quantity, name, payment and commodity
 * flags, several codes, excise, supplier tax id, agent byte, measure unit, item VAT and two nested
 * tag objects. The constructor copies every argument into a get-only property, so an item cannot
 * change after it is built.
 */
namespace com.lanvarel.utils.expert.tools
{
    public sealed class DtoCommodityItem
    {
        /// <summary>
        /// Arguments are stored as given with no checks. Null strings and null tag objects pass
        /// straight through. Many adjacent parameters share a type (byte, string, decimal), so a
        /// swapped pair compiles silently, and named arguments guard against that.
        /// </summary>
        public DtoCommodityItem(decimal price, byte tax, double quantity,
                                string commodityName, byte payProp,
                                byte commParam, string additionalParam,
                                string originCode, string commodityCode,
                                string customsDeclNum, decimal excise,
                                string supplierTaxId, byte agent,
                                string measureUnit, decimal itemVat,
                                DtoTag1223 tag1223, DtoTag1224 tag1224)
        {
            Price = price;
            Tax = tax;
            Quantity = quantity;
            CommodityName = commodityName;
            PayProp = payProp;
            CommParam = commParam;
            AdditionalParam = additionalParam;
            OriginCode = originCode;
            CommodityCode = commodityCode;
            CustomsDeclNum = customsDeclNum;
            Excise = excise;
            SupplierTaxId = supplierTaxId;
            Agent = agent;
            MeasureUnit = measureUnit;
            ItemVat = itemVat;
            Tag1223 = tag1223;
            Tag1224 = tag1224;
        }

        public decimal Price { get; }
        public byte Tax { get; }
        public double Quantity { get; }

        public string CommodityName { get; }
        public byte PayProp { get; }
        public byte CommParam { get; }
        public string AdditionalParam { get; }
        public string OriginCode { get; }
        public string CommodityCode { get; }
        public string CustomsDeclNum { get; }
        public decimal Excise { get; }
        public string SupplierTaxId { get; }
        public byte Agent { get; }
        public string MeasureUnit { get; }
        public decimal ItemVat { get; }
        public DtoTag1223 Tag1223 { get; }
        public DtoTag1224 Tag1224 { get; }

    }
}
