/*
 * Holds a 64-byte little-endian report in Order sequence: fixed-size text fields, single-byte tax
 * and mode fields, and an int reason code. Getters are public and setters internal, so only code
 * in the same assembly can fill the report. Enum values are stored in numeric form and cast back
 * on every get, which lets unnamed numbers pass through unchanged.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto;

[StructLayout(Size = ReRegistration1_1ReportLength, IsLittleEndian = true)]
public class ReRegistration1_1Report : FDFormats
{
    private const int TaxIdLength = 12;

    private const int RegNumLength = 20;

    private const int ReRegistration1_1ReportLength = 64;

    /// <summary>
    /// Fixed at 12 bytes with code page 866; the OFD tax id at order 5 uses the same size.
    /// </summary>
    [Order(O = 0)]
    [Utf8StringFixedSize(Size = TaxIdLength, CodePage = 866)]
    private string _taxId;

    [Order(O = 1)]
    [Utf8StringFixedSize(Size = RegNumLength, CodePage = 866)]
    private string _kktRegNum;

    [Order(O = 2)] private byte _taxCode;

    [Order(O = 3)] private byte _operatingMode;

    [Order(O = 4)] private byte _extendedOperatingMode;

    [Order(O = 5)]
    [Utf8StringFixedSize(Size = TaxIdLength, CodePage = 866)]
    private string _ofdTaxId;

    /// <summary>
    /// Unlike the other coded fields this one is a 4-byte int, so the enum keeps its full int
    /// value.
    /// </summary>
    [Order(O = 6)] private int _registrationReasonCode;

    public ReRegistration1_1Report()
    {
    }

    public string GetTaxId()
    {
        return _taxId;
    }

    internal void SetTaxId(string taxId)
    {
        _taxId = taxId;
    }

    public string GetKKTRegNum()
    {
        return _kktRegNum;
    }

    internal void SetKKTRegNum(string kktRegNum)
    {
        _kktRegNum = kktRegNum;
    }

    /// <summary>
    /// Any stored byte converts, including values with no named TaxCode member.
    /// </summary>
    public TaxCode GetTaxCode()
    {
        return (TaxCode)_taxCode;
    }

    internal void SetTaxCode(TaxCode taxCode)
    {
        _taxCode = (byte)taxCode;
    }

    public OperatingMode GetOperatingMode()
    {
        return (OperatingMode)_operatingMode;
    }

    internal void SetOperatingMode(OperatingMode operatingMode)
    {
        _operatingMode = (byte)operatingMode;
    }

    public ExtendedOperatingMode GetExtendedOperatingMode()
    {
        return (ExtendedOperatingMode)_extendedOperatingMode;
    }

    public string GetOfdTaxId()
    {
        return _ofdTaxId;
    }

    public RegParamsChangeCode GetRegistrationReasonCode()
    {
        return (RegParamsChangeCode)_registrationReasonCode;
    }

    internal void SetExtendedOperatingMode(ExtendedOperatingMode mode)
    {
        _extendedOperatingMode = (byte)mode;
    }

    internal void SetOfdTaxId(string ofdTaxId)
    {
        _ofdTaxId = ofdTaxId;
    }

    internal void SetRegistrationReasonCode(RegParamsChangeCode code)
    {
        _registrationReasonCode = (int)code;
    }
}
