/*
 * Reply to the raster-graphic print command; the building constructor always makes zero parameter
 * slots.
 */
namespace com.lanvarel.drivers.afp
{
    public class PrintBitmapResponse : Response
    {
        public PrintBitmapResponse(byte[] buffer) : base(buffer)
        {
        }

        public PrintBitmapResponse(byte token) : base(token, Afp.CmdCode.PrintRasterGraphic, 0)
        {
        }
    }
}
