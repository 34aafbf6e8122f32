/*
 * Scales images with System.Drawing and either saves them to a file or returns the encoded bytes.
 * The Resize overloads load a Bitmap from a path or a stream, pick a background colour and call
 * PrepareSize, which works out the drawn size and the canvas size. PaintAndSave then fills the
 * canvas, draws the image centred where it overflows, and saves the file. BitmapResize is a
 * separate static path that stretches the whole image to the target size and encodes it in memory.
 * Save calls Resize with the image's own dimensions, which re-encodes it in the chosen format.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace DynamicSite
{
    public class ResizeImage
    {
        public ResizeImage()
        {
            //nothing
        }
        public void Save(Stream stream, String fullPathDestiny, ImageFormat imageFormat)
        {
            Bitmap bt = new Bitmap(stream);
            // Passes the image's own size, so it is saved unscaled; the stream, already read by
            // the Bitmap above, is rewound for it.
            stream.Position = 0;
            Resize(stream, fullPathDestiny, imageFormat, bt.Size.Width, bt.Size.Height);
            bt.Dispose();
        }

        public static byte[] BitmapResize(System.Drawing.Bitmap pBmpOrigem, int pImgW, int pImgH)
        {
            byte[] ret;
            int hPos = 0;
            int vPos = 0;
            double reduci;
            // A zero width or height is derived from the other dimension to keep the aspect ratio.
            // If both are zero, the target is 0 by 0 and the Bitmap constructor throws.
            if (pImgW == 0)
            {
                // The percentage keeps its fraction: height 300 to 100 gives 33.33, so a 600 wide
                // image becomes 200 wide.
                reduci = (pImgH * 100.0) / pBmpOrigem.Height;
                pImgW = Convert.ToInt32((pBmpOrigem.Width * reduci) / 100);
            }

            if (pImgH == 0)
            {
                reduci = (pImgW * 100.0) / pBmpOrigem.Width;
                pImgH = Convert.ToInt32((pBmpOrigem.Height * reduci) / 100);
            }

            Bitmap pBmpDestino = new Bitmap(pImgW, pImgH);

            if (pImgW < pBmpOrigem.Width)
                hPos = (pImgW - pBmpOrigem.Width) / 2;

            if (pImgH < pBmpOrigem.Height)
                vPos = (pImgH - pBmpOrigem.Height) / 2;

            Graphics g = Graphics.FromImage(pBmpDestino);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            SolidBrush myBrush = new SolidBrush(Color.Black);
            g.FillRectangle(myBrush, 0, 0, pImgW, pImgH);
            // The whole source is stretched to the target rectangle, so a size with a different
            // aspect ratio distorts the image rather than cropping it.
            g.DrawImage(pBmpOrigem, 0, 0, pImgW, pImgH);

            // gets the encoder
            System.Drawing.Imaging.ImageCodecInfo[] CodecInfo = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();

            // QUALITY
            System.Drawing.Imaging.EncoderParameters myEncoderParameters = new System.Drawing.Imaging.EncoderParameters(1);
            myEncoderParameters.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);
            MemoryStream ms = new MemoryStream();
            // Encodes with whichever encoder GetImageEncoders lists at index 1, passing the
            // quality setting built above.
            pBmpDestino.Save(ms, CodecInfo[1], myEncoderParameters);

            ret = ms.ToArray();
            myBrush.Dispose();
            g.Dispose();
            pBmpDestino.Dispose();

            return ret;

        }

        #region .: Methods Resize :.

        private void PaintAndSave(Bitmap bmOrigem, string pImagemDestino, ImageFormat pImagemFormato,
                                                int pImagemDestinoLargura, int pImagemDestinoAltura,
                                                int pImagemOrigemLargura, int pImagemOrigemAltura,
                                                Color pCordeFundo)
        {

            int hPos = 0;
            int vPos = 0;

            // A negative offset centres an image that is larger than the canvas, cropping it
            // evenly. A 150-wide image on a 100-wide canvas gets hPos -25 and loses 25 pixels on
            // each side. A smaller image keeps offset 0 and sits at the top left.
            if (pImagemDestinoLargura < pImagemOrigemLargura)
                hPos = (pImagemDestinoLargura - pImagemOrigemLargura) / 2;

            if (pImagemDestinoAltura < pImagemOrigemAltura)
                vPos = (pImagemDestinoAltura - pImagemOrigemAltura) / 2;

            Bitmap pBmpDestino = new Bitmap(pImagemDestinoLargura, pImagemDestinoAltura);

            Graphics g = Graphics.FromImage(pBmpDestino);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

            SolidBrush myBrush = new SolidBrush(pCordeFundo);
            // Filling first gives any uncovered area the background colour, whether white,
            // transparent or the caller's.
            g.FillRectangle(myBrush, 0, 0, pImagemDestinoLargura, pImagemDestinoAltura);
            g.DrawImage(bmOrigem, hPos, vPos, pImagemOrigemLargura, pImagemOrigemAltura);

            // gets the encoder
            System.Drawing.Imaging.ImageCodecInfo[] CodecInfo = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();

            // QUALITY
            System.Drawing.Imaging.EncoderParameters myEncoderParameters = new System.Drawing.Imaging.EncoderParameters(1);
            myEncoderParameters.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);

            // The quality parameters built above are not passed to this Save. System.Drawing takes
            // '\\' literally where it is not the separator, so the path is given the system's own.
            pBmpDestino.Save(pImagemDestino.Replace('\\', Path.DirectorySeparatorChar), pImagemFormato);
            myBrush.Dispose();
            g.Dispose();
            pBmpDestino.Dispose();
        }

        private void PrepareSize(Bitmap bmOrigem, string pImagemDestino, ImageFormat pImagemFormato,
                                                int pLargura, int pAltura, Color pCordeFundo)
        {
            float imgW = Convert.ToSingle(bmOrigem.Width);
            float imgH = Convert.ToSingle(bmOrigem.Height);

            float imgConvertW = 0;
            float imgConvertH = 0;

            float reduci;

            float pImagemDestinoLargura = Convert.ToSingle(pLargura);
            float pImagemDestinoAltura = Convert.ToSingle(pAltura);

            // With both sizes set, the image is scaled to cover the box and the canvas is the box
            // itself. For a 200 by 100 box and a 400 by 400 source, width 200 gives height 200,
            // which already exceeds 100. The source ratio 1 is not above the target ratio 2, so
            // the image is drawn 200 by 200 and 50 pixels are cropped top and bottom.
            if ((pLargura > 0) && (pAltura > 0))
            {
                if (pAltura < pLargura)
                {

                    float targetRatio = Convert.ToSingle(pLargura) / Convert.ToSingle(pAltura);
                    float sourceRatio = imgW / imgH;
                    pImagemDestinoLargura = Convert.ToSingle(pLargura);
                    reduci = (pImagemDestinoLargura * 100) / imgW;
                    pImagemDestinoAltura = (imgH * reduci) / 100;

                    if (pAltura > pImagemDestinoAltura)
                        pImagemDestinoAltura = pAltura;

                    // A source proportionally wider than the box is sized by height. An 800 by 200
                    // source in a 200 by 100 box first gets height 50, which is raised to 100,
                    // then width 800×100/200 = 400, so 100 pixels are cropped on each side.
                    if (sourceRatio > targetRatio)
                        pImagemDestinoLargura = (imgW * pImagemDestinoAltura) / imgH;
                    else
                        pImagemDestinoLargura = pLargura;
                }
                else
                {
                    // For a box at least as tall as it is wide, the same steps run with width and
                    // height swapped.
                    float targetRatio = Convert.ToSingle(pAltura) / Convert.ToSingle(pLargura);
                    float sourceRatio = imgH / imgW;
                    pImagemDestinoAltura = Convert.ToSingle(pAltura);

                    reduci = (pImagemDestinoAltura * 100) / imgH;
                    pImagemDestinoLargura = (imgW * reduci) / 100;

                    if (pLargura > pImagemDestinoLargura)
                        pImagemDestinoLargura = pLargura;

                    if (sourceRatio > targetRatio)
                        pImagemDestinoAltura = (imgH * pImagemDestinoLargura) / imgW;
                    else
                        pImagemDestinoAltura = pAltura;
                }

                imgConvertW = pLargura;
                imgConvertH = pAltura;
            }
            else
            {
                // With one size zero, the other is derived proportionally and the canvas equals
                // the scaled image, so nothing is cropped. With both zero, both sizes come out 0
                // and creating the 0 by 0 bitmap throws.
                if (pLargura == 0)
                {
                    reduci = (pImagemDestinoAltura * 100) / imgH;
                    pImagemDestinoLargura = (imgW * reduci) / 100;
                }

                if (pAltura == 0)
                {
                    reduci = (pImagemDestinoLargura * 100) / imgW;
                    pImagemDestinoAltura = (imgH * reduci) / 100;
                }

                imgConvertW = pImagemDestinoLargura;
                imgConvertH = pImagemDestinoAltura;

            }

            // Convert.ToInt32 rounds the float sizes to the nearest integer, with ties going to
            // even.
            this.PaintAndSave(bmOrigem,
                                pImagemDestino,
                                pImagemFormato,
                                Convert.ToInt32(imgConvertW), Convert.ToInt32(imgConvertH),
                                Convert.ToInt32(pImagemDestinoLargura), Convert.ToInt32(pImagemDestinoAltura),
                                pCordeFundo);
        }

        public void Resize(string pImagemOrigem, string pImagemDestino, ImageFormat pImagemFormato,
                                                int pLargura, int pAltura)
        {
            // GDI+ keeps the source file locked until the Dispose below, so the destination must
            // be a different path.
            Bitmap bmOrigem = new Bitmap(pImagemOrigem);

            // JPEG has no alpha channel, so it gets a white background; other formats get a
            // transparent one.
            Color cordeFundo = (pImagemFormato == ImageFormat.Jpeg) ? Color.White : Color.Transparent;

            this.PrepareSize(bmOrigem, pImagemDestino, pImagemFormato, pLargura, pAltura, cordeFundo);
            bmOrigem.Dispose();
        }

        /// <summary>
        /// Same as above, but uses the caller's background colour for every format.
        /// </summary>
        public void Resize(string pImagemOrigem, string pImagemDestino, ImageFormat pImagemFormato,
                                                int pLargura, int pAltura, Color pCordeFundo)
        {
            Bitmap bmOrigem = new Bitmap(pImagemOrigem);
            this.PrepareSize(bmOrigem, pImagemDestino, pImagemFormato, pLargura, pAltura, pCordeFundo);
            bmOrigem.Dispose();
        }

        public void Resize(Stream pImagemOrigem, string pImagemDestino, ImageFormat pImagemFormato,
                                                int pLargura, int pAltura)
        {
            // The stream must stay open until this method returns, since GDI+ may read from it
            // while the Bitmap exists.
            Bitmap bmOrigem = new Bitmap(pImagemOrigem);

            Color cordeFundo = (pImagemFormato == ImageFormat.Jpeg) ? Color.White : Color.Transparent;

            this.PrepareSize(bmOrigem, pImagemDestino, pImagemFormato, pLargura, pAltura, cordeFundo);
            bmOrigem.Dispose();
        }

        public void Resize(Stream pImagemOrigem, string pImagemDestino, ImageFormat pImagemFormato,
                                                int pLargura, int pAltura, Color pCordeFundo)
        {
            Bitmap bmOrigem = new Bitmap(pImagemOrigem);
            this.PrepareSize(bmOrigem, pImagemDestino, pImagemFormato, pLargura, pAltura, pCordeFundo);
            bmOrigem.Dispose();
        }

        #endregion
    }
}
