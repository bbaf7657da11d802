using System;
using System.Drawing;

namespace FuzzyControl
{
    /// <summary>
    /// Klasa narzędziowa s³u¿¹ca do rysowania na ekranie z wykorzystaniem obiektów graficznych GDI+
    /// </summary>
    public static class ClassGraphics
    {
        /// <summary>
        /// Metoda s³u¿¹ca do dopisywania wartoœci tekstowych na ekranie
        /// </summary>
        /// <param name="f">Graphics</param>
        /// <param name="txtData">Tekst znakowy do wyœwietlenia</param>
        /// <param name="Loc">Wspó³rzêdne obszaru tekstu</param>
        public static void drawOnImage(Graphics f, string txtData, Point Loc)
        {
            using (Font font = new Font(System.Drawing.FontFamily.GenericSansSerif, 9, FontStyle.Bold))
                f.DrawString(txtData, font, Brushes.White, Loc.X, Loc.Y);
        }
        /// <summary>
        /// Metoda nak³adaj¹ca kolor czarny w miejscu wykrelonego obrazka
        /// umo¿liwia wymazanie poœrednich obrazów oraz informacji z przestrzeni wykrelsnia
        /// </summary>
        /// <param name="f">obszar rysowania</param>
        /// <param name="noBackImg">nieu¿ywany; obszar zawsze wype³niany czarnym kolorem</param>
        public static void Invalidate(Graphics f, bool noBackImg)
        {
            lock (f)
            {
                try
                {
                    f.FillRectangle(Brushes.Black, f.VisibleClipBounds.Left,
                        f.VisibleClipBounds.Top,
                        f.VisibleClipBounds.Width,
                        f.VisibleClipBounds.Height);
                }
                catch (Exception) { }
            }
        }

        static Image Im = null;
        static Brush backBrush;
        /// <summary>
        /// Metoda nak³adaj¹ca wype³nienie na obszar rysowania
        /// </summary>
        /// <param name="f">obszar rysowania</param>
        public static void Invalidate(Graphics f)
        {
            lock (f)
            {
                try
                {
                    if (Im == null) {
                        using (Image src = new System.Drawing.Bitmap("skyWater5.bmp"))
                            Im = new Bitmap(src, (int)f.VisibleClipBounds.Width, (int)f.VisibleClipBounds.Height);

                        backBrush = new TextureBrush(Im, new Rectangle(0, 0, (int)f.VisibleClipBounds.Width, (int)f.VisibleClipBounds.Height));
                    }

                    f.FillRectangle(backBrush, f.VisibleClipBounds.Left,
                        f.VisibleClipBounds.Top,
                        f.VisibleClipBounds.Width,
                        f.VisibleClipBounds.Height);
                }
                catch (Exception) { }
            }
        }
    }
}
