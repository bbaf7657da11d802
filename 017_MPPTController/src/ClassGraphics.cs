using System;
using IO_Plugin;
using System.Drawing;
using Pid_IO_Parameters;
using System.Windows.Forms;

namespace MPPTController
{
    public static class ClassGraphics
    {

        static Image Im;

        static Brush backBrush;

        public static void drawOnImage(Graphics f,string txtData ,Point Loc)
        {
           f.DrawString(txtData, new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold), Brushes.White, Loc.X, Loc.Y);
        }
        //this function make your area into black image that is used to ON our Image
        public static void Invalidate(Graphics f,bool noBackImg)
        {

            lock (f)
            {
                try
                {
                    f.FillRectangle(Brushes.Black,
                        f.VisibleClipBounds.Left, f.VisibleClipBounds.Top, f.VisibleClipBounds.Width, f.VisibleClipBounds.Height);

 
                }
                catch (Exception ex)
                {


                }
            }
        }
 

        public static void Invalidate(Graphics f)
        {

            lock (f)
            {
                try
                {
                    if (Im == null)
                    {
                        Im = new Bitmap("skyWater5.bmp");

                        Im = new Bitmap(Im, (int)f.VisibleClipBounds.Width, (int)f.VisibleClipBounds.Height);
                        backBrush = new TextureBrush(Im, new Rectangle(0, 0,
                             (int)f.VisibleClipBounds.Width, (int)f.VisibleClipBounds.Height));
                    }
                   
                    
                        f.FillRectangle(backBrush,
                            f.VisibleClipBounds.Left, f.VisibleClipBounds.Top, f.VisibleClipBounds.Width, f.VisibleClipBounds.Height);
        
                  
                }
                catch (Exception ex)
                {


                }
            }
        }
       
    }
}
