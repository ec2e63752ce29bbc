/*
 * Wraps a single settings byte in typed objects whose bool properties each read or write one bit,
 * so that a property grid can show them through BitmaskObjectConverter with localized names.
 * Bitmask holds the byte and its decimal text form, and each subclass names its own bits. Getters
 * test one mask. Setters either OR the mask in or AND it with the complement, which leaves every
 * other bit unchanged.
 */
using System;
using System.ComponentModel;

namespace com.lanvarel.utils.expert.tools
{
    [TypeConverter(typeof(BitmaskObjectConverter))]
    public class Bitmask
    {
        /// <summary>
        /// Shared by every bit property of the subclasses; bits that no property names are kept as
        /// they are.
        /// </summary>
        protected byte _value;

        protected Bitmask(byte value)
        {
            _value = value;
        }

        /// <summary>
        /// Accepts decimal text from 0 to 255 only; "256", "-1" or "0x05" fail and throw an
        /// ArgumentException carrying the text.
        /// </summary>
        protected Bitmask(string value)
        {
            if (!byte.TryParse(value, out _value))
            {
                throw new ArgumentException(value);
            }
        }

        /// <summary>
        /// Decimal form that the string constructor parses back, e.g. 5 gives "5".
        /// </summary>
        public override string ToString()
        {
            return _value.ToString();
        }

        /// <summary>
        /// Replaces all eight bits at once, including those no property exposes.
        /// </summary>
        public void SetValue(byte value)
        {
            _value = value;
        }
        public byte GetValue()
        {
            return _value;
        }
    }

    [TypeConverter(typeof(BitmaskObjectConverter))]
    public class CalculationSettings : Bitmask
    {
        public CalculationSettings(byte value)
            : base(value)
        {
        }

        public CalculationSettings(string value)
            : base(value)
        {
        }

        [LocalizedDisplayName("Property_calculation_settings_cash_control")]
        public bool CashControl
        {
            // With value 0x05, CashControl and AutoEncashment are both true, and bit 0x02 is
            // neither read nor changed here.
            get { return (_value & 0x01) == 0x01; }
            set
            {
                // Clearing casts the int result back to byte: 0x05 & ~0x01 gives 0x04.
                if (value) _value |= 0x01;
                else _value = (byte)(_value & ~0x01);
            }
        }


        [LocalizedDisplayName("Property_calculation_settings_auto_encashment")]
        public bool AutoEncashment
        {
            get { return (_value & 0x04) == 0x04; }
            set
            {
                if (value) _value |= 0x04;
                else _value = (byte)(_value & ~0x04);
            }
        }
    }

    [TypeConverter(typeof(BitmaskObjectConverter))]
    public class CommodityItemSettings : Bitmask
    {
        public CommodityItemSettings(byte value)
            : base(value)
        {
        }

        [LocalizedDisplayName("Property_commodity_Item_print_off")]
        public bool DisablePrintCommodityItem
        {
            get { return (_value & 0x01) == 0x01; }
            set
            {
                if (value) _value |= 0x01;
                else _value = (byte)(_value & ~0x01);
            }
        }

        [LocalizedDisplayName("Property_printer_on_short_form_rec")]
        public bool PrintShortFormRec
        {
            get { return (_value & 0x02) == 0x02; }
            set
            {
                if (value) _value |= 0x02;
                else _value = (byte)(_value & ~0x02);
            }
        }
    }

    [TypeConverter(typeof(BitmaskObjectConverter))]
    public class ReceiptParams : Bitmask
    {
        public ReceiptParams(byte value)
            : base(value)
        {
        }

        public ReceiptParams(string value)
            : base(value)
        {
        }

        [LocalizedDisplayName("Property_printer_disable_print")]
        public bool DisablePrinting
        {
            get { return (_value & 0x01) == 0x01; }
            set
            {
                if (value) _value |= 0x01;
                else _value = (byte)(_value & ~0x01);
            }
        }

        [LocalizedDisplayName("Property_printer_compactmode_print")]
        public bool CompactModePrinting
        {
            // ReceiptParams uses bits 0x01, 0x20 and 0x40, so a value of 0x61 sets all three
            // properties.
            get { return (_value & 0x20) == 0x20; }
            set
            {
                if (value) _value |= 0x20;
                else _value = (byte)(_value & ~0x20);
            }
        }

        [LocalizedDisplayName("Property_printer_on_rec_close")]
        public bool PrintOnRecClose
        {
            get { return (_value & 0x40) == 0x40; }
            set
            {
                if (value) _value |= 0x40;
                else _value = (byte)(_value & ~0x40);
            }
        }
    }

    /// <summary>
    /// Uses bits 0x01, 0x04, 0x08 and 0x10; bit 0x02 has no property here.
    /// </summary>
    [TypeConverter(typeof(BitmaskObjectConverter))]
    public class PrinterParameters : Bitmask
    {
        public PrinterParameters(byte value)
            : base(value)
        {
        }

        public PrinterParameters(string value)
            : base(value)
        {
        }

        [LocalizedDisplayName("Property_printer_print_footer_logo")]
        public bool PrintFooterLogo
        {
            get { return (_value & 0x01) == 0x01; }
            set
            {
                if (value) _value |= 0x01;
                else _value = (byte)(_value & ~0x01);
            }
        }

        [LocalizedDisplayName("Property_printer_print_logo")]
        public bool PrintLogo
        {
            get { return (_value & 0x04) == 0x04; }
            set
            {
                if (value) _value |= 0x04;
                else _value = (byte)(_value & ~0x04);
            }
        }

        [LocalizedDisplayName("Property_printer_compress_font")]
        public bool PrintCompressedFont
        {
            get { return (_value & 0x08) == 0x08; }
            set
            {
                if (value) _value |= 0x08;
                else _value = (byte)(_value & ~0x08);
            }
        }

        [LocalizedDisplayName("Property_printer_narrow_tape")]
        public bool NarrowTape
        {
            get { return (_value & 0x10) == 0x10; }
            set
            {
                if (value) _value |= 0x10;
                else _value = (byte)(_value & ~0x10);
            }
        }
    }

    /// <summary>
    /// Uses only the two lowest bits, 0x01 and 0x02.
    /// </summary>
    [TypeConverter(typeof(BitmaskObjectConverter))]
    public class PresenterSettings : Bitmask
    {
        public PresenterSettings(byte value)
            : base(value)
        {
        }

        public PresenterSettings(string value)
            : base(value)
        {
        }


        [LocalizedDisplayName("Property_printer_ejection")]
        public bool Ejection
        {
            get { return (_value & 0x01) == 0x01; }
            set
            {
                if (value) _value |= 0x01;
                else _value = (byte)(_value & ~0x01);
            }
        }

        [LocalizedDisplayName("Property_printer_loop")]
        public bool Loop
        {
            get { return (_value & 0x02) == 0x02; }
            set
            {
                if (value) _value |= 0x02;
                else _value = (byte)(_value & ~0x02);
            }
        }
    }
}
