/*
 * Declares a receipt-printing contract in which most commands return a bool and amounts travel as
 * strings. OpenDoc takes an int document type, the PrintRec methods add items, adjustments,
 * payments, taxes and totals, and CloseDoc and CancelDoc end the document. Settings such as user,
 * department, header and trailer lines and item taxes come in getter and setter pairs, and
 * GetLastError returns error text as a string.
 */
namespace com.lanvarel.iface {

    public interface IFiscalPrinter {
        
        int GetDocType();
        
        int GetDocState();
        
        string GetDocTotal();
        
        int GetDocNum();
        
        bool GetDayOpened();
        
        string GetDayOpenDateTime();
        
        bool Reset();
        
        bool SelfTest();
        
        void FeedCut();
        
        /// <summary>
        /// The parameterless FeedCut above takes no feed count or cut kind, while this overload
        /// sets both.
        /// </summary>
        void FeedCut(int feedCount, bool fullCut);
        
        void Feed(int feedCount);
        
        void SetStorno();
        
        /// <summary>
        /// The PrintRecItem variants grow step by step: a total only, then a total with text, then
        /// a count and a price, then text added, and finally a barcode added.
        /// </summary>
        bool PrintRecItem(string bdTotal);
        
        bool PrintRecItem2(string bdTotal, string itemText);
        
        bool PrintRecItem3(string bdCount, string bdPrice);
        
        bool PrintRecItem4(string bdCount, string bdPrice, string itemText);
        
        bool PrintRecItem5(string bdCount, string bdPrice, string itemText, string barcode);
        
        bool PrintRecItemAdj(bool discount, string bdTotal);
        
        bool PrintRecItemAdj2(bool discount, string bdTotal, string itemText);
        
        bool PrintRecItemPay(int typePay, string bdTotal);
        
        bool PrintRecItemPay2(int typePay, string bdTotal, string itemText);
        
        bool PrintRecItemTax(int tax, string bdValue);
        
        bool PrintRecTotal(string bdTotal);
        
        bool PrintRecSubTotal(string bdTotal);
        
        bool OpenDoc(int docType);
        
        bool CloseDoc();
        
        bool CancelDoc();
        
        bool PrintZReport();
        
        bool PrintXReport();
        
        bool SetDateTime(string dateTime);
        
        string GetDateTime();
        
        bool Test();
        
        string GetUUID();

        int GetUser();

        bool SetUser(int user);

        int GetDepartment();

        bool SetDepartment(int dpt);

        bool GetCheckTotal();

        void SetCheckTotal(bool checkTotal);

        string GetItemContext();

        string[] GetHeaderLines();
        
        bool SetHeaderLines(string[] headers);

        string[] GetTrailerLines();
        
        bool SetTrailerLines(string[] headers);

        bool SetItemContext(string context);

        bool SetItemTaxes(string[] infoTaxes);

        string[] GetItemTaxes();

        bool DrawerOpen();

        bool Beep();

        /// <summary>
        /// The two overloads differ only in whether an int align comes before the line.
        /// </summary>
        bool PrintLine(int align, string line);

        bool PrintLine(string line);

        bool UnInitialize();

        bool SetLang(string lang);

        string[] GetInitializeResult();

        string GetLastError();
    }
}
