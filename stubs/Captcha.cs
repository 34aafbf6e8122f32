// Stand-in for the MSCaptcha control, which no registry serves: it makes a random code, keeps it
// in the session, draws it as an inline image and checks what the user typed against it.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MSCaptcha
{
    public class CaptchaImage
    {
        public enum BackgroundNoiseLevel { None, Low, Medium, High, Extreme }
        public enum LineNoiseLevel { None, Low, Medium, High, Extreme }
    }

    public class CaptchaControl : WebControl
    {
        private const string Chars = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";
        private static readonly Random random = new Random();

        public CaptchaImage.BackgroundNoiseLevel CaptchaBackgroundNoise { get; set; }
        public CaptchaImage.LineNoiseLevel CaptchaLineNoise { get; set; }
        public int CaptchaLength { get; set; } = 5;
        public int CaptchaWidth { get; set; } = 180;
        public int CaptchaHeight { get; set; } = 50;
        public int CaptchaMinTimeout { get; set; }
        public int CaptchaMaxTimeout { get; set; } = 90;
        public bool UserValidated { get; private set; }

        private string SessionKey { get { return "captcha_" + UniqueID; } }

        public void ValidateCaptcha(string code)
        {
            object[] stored = HttpContext.Current.Session[SessionKey] as object[];
            HttpContext.Current.Session[SessionKey] = null;
            UserValidated = false;
            if (stored == null || code == null) return;
            double seconds = (DateTime.Now - (DateTime)stored[1]).TotalSeconds;
            UserValidated = string.Equals((string)stored[0], code.Trim(), StringComparison.OrdinalIgnoreCase)
                && seconds >= CaptchaMinTimeout && seconds <= CaptchaMaxTimeout;
        }

        protected override void Render(HtmlTextWriter writer)
        {
            char[] code = new char[CaptchaLength];
            lock (random)
                for (int i = 0; i < code.Length; i++) code[i] = Chars[random.Next(Chars.Length)];
            HttpContext.Current.Session[SessionKey] = new object[] { new string(code), DateTime.Now };

            // The picture goes inline as a PNG data URI, so no image handler needs registering,
            // unlike MSCaptcha, which serves it through its CaptchaImage.axd handler.
            writer.AddAttribute(HtmlTextWriterAttribute.Src, "data:image/png;base64," + Convert.ToBase64String(Draw(new string(code))));
            writer.AddAttribute(HtmlTextWriterAttribute.Width, CaptchaWidth.ToString());
            writer.AddAttribute(HtmlTextWriterAttribute.Height, CaptchaHeight.ToString());
            writer.AddAttribute(HtmlTextWriterAttribute.Alt, "");
            if (!string.IsNullOrEmpty(CssClass)) writer.AddAttribute(HtmlTextWriterAttribute.Class, CssClass);
            writer.RenderBeginTag(HtmlTextWriterTag.Img);
            writer.RenderEndTag();
        }

        /// <summary>
        /// Draws plain black letters on white: CaptchaBackgroundNoise and CaptchaLineNoise are
        /// never read in this stub, unlike MSCaptcha, which adds noise by those levels.
        /// </summary>
        private byte[] Draw(string code)
        {
            using (Bitmap bitmap = new Bitmap(CaptchaWidth, CaptchaHeight))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (Font font = new Font(FontFamily.GenericSansSerif, CaptchaHeight / 2, FontStyle.Bold, GraphicsUnit.Pixel))
            using (MemoryStream stream = new MemoryStream())
            {
                graphics.Clear(Color.White);
                float cell = (float)CaptchaWidth / code.Length;
                for (int i = 0; i < code.Length; i++)
                    graphics.DrawString(code[i].ToString(), font, Brushes.Black, i * cell + cell / 5, CaptchaHeight / 4);
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
    }
}
