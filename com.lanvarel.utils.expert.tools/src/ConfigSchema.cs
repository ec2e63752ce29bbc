using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ConfigSchema.xsd")]
[System.Xml.Serialization.XmlRootAttribute("Config", Namespace="http://tempuri.org/ConfigSchema.xsd", IsNullable=false)]
public class ConfigType {
    
    private HardwareConfigType hardwareConfigField;
    
    private UserDataType userDataField;
    
    private AdditionalParamsType additionalParamsField;
    
    public HardwareConfigType HardwareConfig {
        get {
            return this.hardwareConfigField;
        }
        set {
            this.hardwareConfigField = value;
        }
    }
    
    public UserDataType UserData {
        get {
            return this.userDataField;
        }
        set {
            this.userDataField = value;
        }
    }
    
    public AdditionalParamsType AdditionalParams {
        get {
            return this.additionalParamsField;
        }
        set {
            this.additionalParamsField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ConfigSchema.xsd")]
public class HardwareConfigType {
    
    private string portNameField;
    
    private int baudRateField;
    
    private short timeoutField;

    private string passwordField;

    private int charPerLineField;

    private int lineSpacingField;
    
    private sbyte printerParamsField;

    private sbyte disablePrintField;

    private sbyte presenterSettingsField;

    private int retractionTimeoutField;

    private sbyte _commodityItemSettings;
    

    public bool DisconnectTimeout
    {
        get
        {
            return this.disconnectTimeout;
        }
        set
        {
            this.disconnectTimeout = value;
        }
    }

    public string PortName {
        get {
            return this.portNameField;
        }
        set {
            this.portNameField = value;
        }
    }
    
    public int BaudRate {
        get {
            return this.baudRateField;
        }
        set {
            this.baudRateField = value;
        }
    }
    
    public short Timeout {
        get {
            return this.timeoutField;
        }
        set {
            this.timeoutField = value;
        }
    }

    public string Password {
        get {
            return this.passwordField;
        }
        set {
            this.passwordField = value;
        }
    }

    public int CharPerLine {
        get {
            return this.charPerLineField;
        }
        set {
            this.charPerLineField = value;
        }
    }
    
    public int LineSpacing {
        get {
            return this.lineSpacingField;
        }
        set {
            this.lineSpacingField = value;
        }
    }
    
    public sbyte PrinterParams {
        get {
            return this.printerParamsField;
        }
        set {
            this.printerParamsField = value;
        }
    }

    public sbyte ReceiptParams {
        get {
            return this.disablePrintField;
        }
        set {
            this.disablePrintField = value;
        }
    }

    public sbyte CommodityItemSettings
    {
        get
        {
            return this._commodityItemSettings;
        }
        set
        {
            this._commodityItemSettings = value;
        }
    }

    public sbyte PresenterSettings {
        get {
            return this.presenterSettingsField;
        }
        set {
            this.presenterSettingsField = value;
        }
    }
    
    public int RetractionTimeout {
        get {
            return this.retractionTimeoutField;
        }
        set {
            this.retractionTimeoutField = value;
        }
    }

    private bool disconnectTimeout = true;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ConfigSchema.xsd")]
public class AdditionalParamsType {
    
    private string paymentAgentOperationField;
    
    private string paymentAgentPhoneField;
    
    private string paymentOperatorPhoneField;
    
    private string transferOperatorNameField;
    
    private string transferOperatorAddressField;
    
    private string transferOperatorTaxIdField;
    
    private string transferOperatorPhoneField;

    private string supplierPhoneField;

    private bool validateTLVField;

    private sbyte calculationSettingsField;

    private string headerLine0Field;

    private string headerLine1Field;

    private string headerLine2Field;

    private string headerLine3Field;

    private string trailerLine0Field;

    private string trailerLine1Field;

    private string trailerLine2Field;

    private string trailerLine3Field;

    private string trailerLine4Field;


    public string PaymentAgentOperation {
        get {
            return this.paymentAgentOperationField;
        }
        set {
            this.paymentAgentOperationField = value;
        }
    }
    
    public string PaymentAgentPhone {
        get {
            return this.paymentAgentPhoneField;
        }
        set {
            this.paymentAgentPhoneField = value;
        }
    }
    
    public string PaymentOperatorPhone {
        get {
            return this.paymentOperatorPhoneField;
        }
        set {
            this.paymentOperatorPhoneField = value;
        }
    }
    
    public string TransferOperatorName {
        get {
            return this.transferOperatorNameField;
        }
        set {
            this.transferOperatorNameField = value;
        }
    }
    
    public string TransferOperatorAddress {
        get {
            return this.transferOperatorAddressField;
        }
        set {
            this.transferOperatorAddressField = value;
        }
    }
    
    public string TransferOperatorTaxId {
        get {
            return this.transferOperatorTaxIdField;
        }
        set {
            this.transferOperatorTaxIdField = value;
        }
    }
    
    public string TransferOperatorPhone {
        get {
            return this.transferOperatorPhoneField;
        }
        set {
            this.transferOperatorPhoneField = value;
        }
    }

    public string SupplierPhone {
        get {
            return this.supplierPhoneField;
        }
        set {
            this.supplierPhoneField = value;
        }
    }

    public bool ValidateTLV {
        get {
            return this.validateTLVField;
        }
        set {
            this.validateTLVField = value;
        }
    }

    public sbyte CalculationSettings {
        get {
            return this.calculationSettingsField;
        }
        set {
            this.calculationSettingsField = value;
        }
    }

    public string HeaderLine0 {
        get {
            return this.headerLine0Field;
        }
        set {
            this.headerLine0Field = value;
        }
    }

    public string HeaderLine1 {
        get {
            return this.headerLine1Field;
        }
        set {
            this.headerLine1Field = value;
        }
    }

    public string HeaderLine2 {
        get {
            return this.headerLine2Field;
        }
        set {
            this.headerLine2Field = value;
        }
    }

    public string HeaderLine3 {
        get {
            return this.headerLine3Field;
        }
        set {
            this.headerLine3Field = value;
        }
    }

    public string TrailerLine0 {
        get {
            return this.trailerLine0Field;
        }
        set {
            this.trailerLine0Field = value;
        }
    }

    public string TrailerLine1 {
        get {
            return this.trailerLine1Field;
        }
        set {
            this.trailerLine1Field = value;
        }
    }

    public string TrailerLine2 {
        get {
            return this.trailerLine2Field;
        }
        set {
            this.trailerLine2Field = value;
        }
    }

    public string TrailerLine3 {
        get {
            return this.trailerLine3Field;
        }
        set {
            this.trailerLine3Field = value;
        }
    }

    public string TrailerLine4 {
        get {
            return this.trailerLine4Field;
        }
        set {
            this.trailerLine4Field = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ConfigSchema.xsd")]
public class UserDataType {
    
    private string cashierField;
    
    private string userNameField;
    
    private string orgAddressField;
    
    private string ofdTaxIdField;
    
    private string vendingSerialNumField;
    
    private string physicalAddressField;
    
    private string ofdHostField;
    
    private short ofdPortField;
    
    private string oismHostField;
    
    private short oismPortField;
    
    private string keyserverHostField;

    private short keyserverPortField;

    private int netBufferSizeField;

    private int fnQueryTimeoutField;

    private int ofdConnectionTimeoutField;

    private bool extendedAutotestField;

    private string receiptCheckURIField;

    private string ofdNameField;

    private string taxDepURIField;

    private string senderEmailField;

    private string cashierTaxIdField;

    public string Cashier {
        get {
            return this.cashierField;
        }
        set {
            this.cashierField = value;
        }
    }
    
    public string UserName {
        get {
            return this.userNameField;
        }
        set {
            this.userNameField = value;
        }
    }
    
    public string OrgAddress {
        get {
            return this.orgAddressField;
        }
        set {
            this.orgAddressField = value;
        }
    }
    
    public string OfdTaxId {
        get {
            return this.ofdTaxIdField;
        }
        set {
            this.ofdTaxIdField = value;
        }
    }
    
    public string VendingSerialNum {
        get {
            return this.vendingSerialNumField;
        }
        set {
            this.vendingSerialNumField = value;
        }
    }
    
    public string PhysicalAddress {
        get {
            return this.physicalAddressField;
        }
        set {
            this.physicalAddressField = value;
        }
    }
    
    public string OfdHost {
        get {
            return this.ofdHostField;
        }
        set {
            this.ofdHostField = value;
        }
    }
    
    public short OfdPort {
        get {
            return this.ofdPortField;
        }
        set {
            this.ofdPortField = value;
        }
    }
    
    public string OismHost {
        get {
            return this.oismHostField;
        }
        set {
            this.oismHostField = value;
        }
    }
    
    public short OismPort {
        get {
            return this.oismPortField;
        }
        set {
            this.oismPortField = value;
        }
    }

    public int FnQueryTimeout {
        get {
            return this.fnQueryTimeoutField;
        }
        set {
            this.fnQueryTimeoutField = value;
        }
    }

    public int OfdConnectionTimeout {
        get {
            return this.ofdConnectionTimeoutField;
        }
        set {
            this.ofdConnectionTimeoutField = value;
        }
    }

    public bool ExtendedAutotest {
        get {
            return this.extendedAutotestField;
        }
        set {
            this.extendedAutotestField = value;
        }
    }

    public string ReceiptCheckURI {
        get {
            return this.receiptCheckURIField;
        }
        set {
            this.receiptCheckURIField = value;
        }
    }
    
    public string OfdName {
        get {
            return this.ofdNameField;
        }
        set {
            this.ofdNameField = value;
        }
    }

    public string TaxDepURI {
        get {
            return this.taxDepURIField;
        }
        set {
            this.taxDepURIField = value;
        }
    }
    
    public string SenderEmail {
        get {
            return this.senderEmailField;
        }
        set {
            this.senderEmailField = value;
        }
    }

    public string CashierTaxId {
        get {
            return this.cashierTaxIdField;
        }
        set {
            this.cashierTaxIdField = value;
        }
    }

    public string KeyserverHost
    {
        get
        {
            return this.keyserverHostField;
        }
        set
        {
            this.keyserverHostField = value;
        }
    }

    public short KeyserverPort
    {
        get
        {
            return this.keyserverPortField;
        }
        set
        {
            this.keyserverPortField = value;
        }
    }

    public int NetBufferSize
    {
        get
        {
            return this.netBufferSizeField;
        }
        set
        {
            this.netBufferSizeField = value;
        }
    }
}
