/*
 * Paints the background of a drawing surface, and text over it, for callers that redraw a panel.
 * One Invalidate overload fills the visible clip area with black. The other covers it with a
 * bitmap that is loaded once and cached in the shared static image and brush, so its size is fixed
 * by the first surface it paints.
 */
using System;
using IO_Plugin;
using System.Drawing;
using Pid_IO_Parameters;
using System.Windows.Forms;

namespace MPPTController
{
    public static class ClassGraphics
    {

        /// <summary>
        /// Scaled copy of the background bitmap, built on the first call to the image overload and
        /// kept for the life of the process.
        /// </summary>
        static Image Im;

        static Brush backBrush;

        public static void drawOnImage(Graphics f,string txtData ,Point Loc)
        {
           // A new bold 9-point font is created and disposed for each string drawn.
           using (Font txtFont = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold))
           {
               f.DrawString(txtData, txtFont, Brushes.White, Loc.X, Loc.Y);
           }
        }
        //this function make your area into black image that is used to ON our Image
        public static void Invalidate(Graphics f,bool noBackImg)
        {

            // Locking on the Graphics object serializes calls that share the same surface.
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
                        // The path is relative, so it resolves against the process working
                        // directory. If the file is missing, the exception is swallowed and
                        // nothing is painted.
                        using (Image srcIm = new Bitmap("skyWater5.bmp"))
                        {
                            Im = new Bitmap(srcIm, (int)f.VisibleClipBounds.Width, (int)f.VisibleClipBounds.Height);
                        }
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
