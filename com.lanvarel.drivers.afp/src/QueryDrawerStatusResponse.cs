namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Drawer status reply holding the status number as text.
    /// </summary>
    public class QueryDrawerStatusResponse : Response
    {
        private const int DrawerStatus = 0;

        public QueryDrawerStatusResponse(byte token, Afp.DrawerStatus drawerStatus, int paramCount = 0) : base(token, Afp.CmdCode.QueryDrawerStatus, paramCount + 1)
        {
            Params[DrawerStatus] = ((int)drawerStatus).ToString();
        }
    }
}
