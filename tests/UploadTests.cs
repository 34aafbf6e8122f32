/*
 * End-to-end upload tests against the running example site. A Site session logs in, posts the form
 * with multipart files through Click, then reopens the record with Select, which finds it by the
 * Name posted on insert. The tests then check the HTML, the files written under Site.SitePath, the
 * bytes served back over HTTP and, in one case, the database rows. Tests that change pages,
 * Web.config or Setup.xml on disk put the originals back in finally blocks.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace DynamicSite.Tests
{
    public class UploadTests
    {
        /// <summary>
        /// Has a non-ASCII letter, so comparing the downloaded text also checks that the bytes come
        /// back unchanged.
        /// </summary>
        static readonly byte[] Document = System.Text.Encoding.UTF8.GetBytes("conteúdo do documento");

        /// <summary>
        /// A solid-colour bitmap encoded in the given format; its default of 400x300 is the source
        /// size the resize checks start from.
        /// </summary>
        public static byte[] Picture(ImageFormat format, int width = 400, int height = 300)
        {
            using (Bitmap bitmap = new Bitmap(width, height))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (MemoryStream stream = new MemoryStream())
            {
                graphics.Clear(Color.SteelBlue);
                bitmap.Save(stream, format);
                return stream.ToArray();
            }
        }

        static Size SizeOf(string file)
        {
            // Image.FromFile keeps the file open until the image is disposed, so the using
            // releases it before other tests touch it.
            using (Image image = Image.FromFile(file)) return image.Size;
        }

        /// <summary>
        /// The form values shared by the insert posts: the Name the record is later selected by,
        /// plus a fixed Kind.
        /// </summary>
        static Dictionary<string, string> Values(string name)
        {
            return Site.Values("Name", name, "Kind", "Novo");
        }

        static string Download(string path)
        {
            // Links in the HTML are entity-encoded, for example &amp; between query parameters, so
            // they are decoded before the request.
            return new HttpClient().GetStringAsync("http://127.0.0.1:8080/" + System.Net.WebUtility.HtmlDecode(path)).Result;
        }

        [Fact]
        public void ImageAndFileAreSavedOnDiskInEverySize()
        {
            Site site = new Site();
            site.Login("Product");
            // Click adds btnCadastrar.x and .y; the files go as parts named Photo and Document.
            site.Click("btnCadastrar", Values("Foto no disco"), ("Photo", "foto teste.png", Picture(ImageFormat.Png)), ("Document", "doc.txt", Document));
            Assert.Contains("success: Inserido com sucesso!", site.Messages);
            site.Select("Foto no disco");
            // "foto teste.png" comes back with its space as an underscore and an eight-hex-digit
            // hash before the extension, the same rule as in the FormataNomeArquivo test.
            string name = Regex.Match(site.Html, "src=\"files/images/mini/(foto_teste_[0-9A-F]{8}\\.png)\"").Groups[1].Value;
            // An empty name means the regex found no matching mini image.
            Assert.NotEqual("", name);
            string images = Path.Combine(Site.SitePath, "files", "images");
            // Mini, big and thumb don't keep the 4:3 ratio, while preview and extra do: 400x300 at
            // a height of 80 gives 400*80/300 ≈ 106.7, so 107x80.
            Assert.Equal(new Size(60, 40), SizeOf(Path.Combine(images, "mini", name)));
            Assert.Equal(new Size(300, 200), SizeOf(Path.Combine(images, "big", name)));
            Assert.Equal(new Size(400, 300), SizeOf(Path.Combine(images, "high", name)));
            Assert.Equal(new Size(120, 90), SizeOf(Path.Combine(images, "preview", name)));
            Assert.Equal(new Size(107, 80), SizeOf(Path.Combine(images, "extra", name)));
            Assert.Equal(new Size(30, 30), SizeOf(Path.Combine(images, "thumb", name)));
            // The watermark, light at the top right corner, re-encodes big and high as JPEG.
            Assert.Equal(0xD8, File.ReadAllBytes(Path.Combine(images, "big", name))[1]);
            // The source is one flat colour, so only the watermark can make the top-right pixel
            // (290, 10) of the 300x200 copy brighter than its centre (150, 100) by more than 0.05.
            using (Bitmap big = new Bitmap(Path.Combine(images, "big", name)))
                Assert.True(big.GetPixel(290, 10).GetBrightness() > big.GetPixel(150, 100).GetBrightness() + 0.05);
            // Byte 1 of a JPEG is 0xD8 from its FF D8 start marker, so the high copy, still named
            // .png, holds JPEG data too.
            Assert.Equal(0xD8, File.ReadAllBytes(Path.Combine(images, "high", name))[1]);

            // The link text "Baixar arquivo" is the SavedFile.Display value in Web.config that a
            // later test removes.
            Match link = Regex.Match(site.Html, "<a id=\"hlDocument\"[^>]*href=\"(files/docs/doc_[0-9A-F]{8}\\.txt)\"[^>]*>Baixar arquivo</a>");
            Assert.True(link.Success);
            Assert.Equal("conteúdo do documento", Download(link.Groups[1].Value));

            // The update posts only a new Name and no files, so the asserts below show the stored
            // file names stay as they were.
            site.Click("btnAtualizar", Site.Values("Name", "Foto mantida"));
            site.Select("Foto mantida");
            Assert.Contains("src=\"files/images/mini/" + name + "\"", site.Html);
            Assert.Contains(link.Groups[1].Value, site.Html);
        }

        [Fact]
        public void RequiredUploadLeftEmptyIsRefused()
        {
            // A page definition written into the site's pages folder with a required Photo upload
            // (allowDBNull="0"); it is deleted in finally.
            string page = Path.Combine(Site.SitePath, "pages", "RequiredPhoto.xml");
            File.WriteAllText(page, "<page title=\"Loja\" subTitle=\"Foto obrigatória\" dataSource=\"Product\" visible=\"0\"><fields>"
                + "<field name=\"ProductId\" header=\"Código\" form=\"0\" /><field name=\"Name\" header=\"Nome\" list=\"1\" />"
                + "<field name=\"Photo\" header=\"Foto\" control=\"Image\" imagePath=\"files/images\" fieldType=\"upload\" allowDBNull=\"0\" />"
                + "</fields></page>");
            try
            {
                Site site = new Site();
                site.Login("RequiredPhoto");
                // With no mini size the image is looked for in its own folder.
                Assert.Contains("Path=\"files/images\"", site.Html);
                // No file part is sent, so the required upload is left empty.
                site.Click("btnCadastrar", Values("Sem foto"));
                Assert.Contains("error: Foto: campo requerido", site.Messages);
            }
            finally { File.Delete(page); }
        }

        [Fact]
        public void SaveOnDatabaseKeepsTheBytesAndTheHandlerReturnsThem()
        {
            Site site = new Site();
            site.Login("Product");
            // Picture and Attachment are stored in the database rather than on disk.
            site.Click("btnCadastrar", Values("No banco"), ("Picture", "p.jpg", Picture(ImageFormat.Jpeg)), ("Attachment", "doc.txt", Document));
            site.Select("No banco");
            // The image is served by ImageHandler.ashx with id, Tipo and Campo in the query
            // string, which the HTML encodes with &amp;.
            Match image = Regex.Match(site.Html, "<img id=\"imgPicture\"[^>]*src=\"(ImageHandler.ashx\\?id=\\d+&amp;Tipo=Product&amp;Campo=Picture)\"");
            Assert.True(image.Success);
            byte[] bytes = new HttpClient().GetByteArrayAsync("http://127.0.0.1:8080/" + System.Net.WebUtility.HtmlDecode(image.Groups[1].Value)).Result;
            // The 400x300 JPEG comes back as 50x50, so it is resized before being stored.
            using (Image picture = Image.FromStream(new MemoryStream(bytes))) Assert.Equal(new Size(50, 50), picture.Size);
            Match link = Regex.Match(site.Html, "<a id=\"hlAttachment\"[^>]*href=\"([^\"]*Campo=Attachment)\"[^>]*>Ver Arquivo</a>");
            Assert.Equal("conteúdo do documento", Download(link.Groups[1].Value));

            // Saving again without a new upload keeps the stored bytes.
            site.Click("btnAtualizar", Site.Values("Name", "No banco 2"));
            Assert.Contains("success: Atualizado com sucesso!", site.Messages);
            Assert.Equal("conteúdo do documento", Download(link.Groups[1].Value));
        }

        [Fact]
        public void FileTableKeepsTheUploadAndTheRecordItsId()
        {
            // The probe logs in before any file changes and is passed to WaitForRestart both
            // inside and in finally, after both files have been restored.
            Site probe = new Site();
            probe.Login();
            // Without SavedFile.Display the file's link shows its name.
            try
            {
                // The calls are nested, so Setup.xml is put back first, then Web.config, and only
                // then does the outer finally wait.
                Site.WithFile("Web.config", c => c.Replace("<add key=\"SavedFile.Display\" value=\"Baixar arquivo\" />", ""), () =>
                Site.WithFile("Setup.xml", s => s.Replace("<fileUpload ", "<fileUpload tableName=\"UploadFile\" "), () =>
                {
                    PageTests.WaitForRestart(probe);
                    Site site = new Site();
                    site.Login("Product");
                    // A file name with "&" and a space checks that the link shows the name
                    // HTML-encoded.
                    site.Click("btnCadastrar", Values("Na tabela"), ("Photo", "foto tabela.png", Picture(ImageFormat.Png)), ("Document", "Contas & notas.txt", Document));
                    // The exact list also proves that no error message was shown.
                    Assert.Equal(new[] { "success: Inserido com sucesso!" }, site.Messages);
                    site.Select("Na tabela");
                    Assert.Contains(">Contas &amp; notas.txt<BR></a>", site.Html);
                    // With a file table the stored name is 32 lowercase hex digits instead of the
                    // original name plus a short hash.
                    string hash = Regex.Match(site.Html, "src=\"files/images/mini/([0-9a-f]{32}\\.png)\"").Groups[1].Value;
                    Assert.True(File.Exists(Path.Combine(Site.SitePath, "files", "images", "mini", hash)));
                    CommandText command = new CommandText(DatabaseName.Oracle, DataTests.ConnectionString);
                    DataRow file = command.SelectById("UploadFile", "Hash", hash);
                    Assert.Equal("foto tabela.png", file["Name"]);
                    Assert.Equal("image/png", file["Format"]);
                    // The product's Photo column holds the UploadFile row's Id, compared as text.
                    Assert.Equal(file["Id"].ToString(), command.SelectById("Product", "Name", "Na tabela")["Photo"]);
                }));
            }
            finally { PageTests.WaitForRestart(probe); }
        }

        [Fact]
        public void FileAndFolderListsShowWhatIsUnderTheirPath()
        {
            string docs = Path.Combine(Site.SitePath, "files", "docs");
            File.WriteAllText(Path.Combine(docs, "lista.txt"), "");
            File.WriteAllText(Path.Combine(docs, "lista.doc"), "");
            Site site = new Site();
            site.Login("Product");
            // The file list shows lista.txt but not lista.doc, so it filters the folder's files by
            // extension.
            string files = Regex.Match(site.Html, "<select name=\"FileName\".*?</select>", RegexOptions.Singleline).Value;
            Assert.Contains("<option value=\"lista.txt\">lista.txt</option>", files);
            Assert.DoesNotContain("lista.doc", files);
            // The folder list shows the subfolders under files.
            string folders = Regex.Match(site.Html, "<select name=\"Folder\".*?</select>", RegexOptions.Singleline).Value;
            Assert.Contains("<option value=\"docs\">docs</option>", folders);
            Assert.Contains("<option value=\"images\">images</option>", folders);

            site.Click("btnCadastrar", Site.Values("Name", "Com listas", "FileName", "lista.txt", "Folder", "docs"));
            site.Select("Com listas");
            // Fields reads back the option marked as selected, so this checks that the stored
            // choice is shown again.
            Assert.Equal("lista.txt", Site.Fields(site.Html)["FileName"]);
            Assert.Equal("docs", Site.Fields(site.Html)["Folder"]);
        }

        [Fact]
        public void AddressListsFollowTheStateAndKeepTheRecordsCity()
        {
            Site site = new Site();
            site.Login("Product");
            string states = Regex.Match(site.Html, "<select name=\"State\".*?</select>", RegexOptions.Singleline).Value;
            Assert.Equal(27, Regex.Matches(states, "<option").Count);
            // With no state posted, the city list already holds one state's cities, Rio Branco
            // among them, the same list the rules test gets for AC.
            Assert.Contains("<option value=\"Rio Branco\">", site.Html);

            // Posting State as the event target makes its list post back and reload the cities.
            site.Post(Site.Values("State", "MG"), "State");
            Assert.Contains("<option value=\"Belo Horizonte\">", site.Html);
            Assert.DoesNotContain("<option value=\"Rio Branco\">", site.Html);
            site.Click("btnCadastrar", new Dictionary<string, string> { { "Name", "Endereço" }, { "City", "Uberlândia" },
                { "Town", "Centro" }, { "Street", "Av. Afonso Pena" }, { "ZipCode", "38400-000" } });

            // A fresh session shows that the values come from the stored record and not from the
            // earlier session's form state.
            site = new Site();
            site.Login("Product");
            site.Select("Endereço");
            Dictionary<string, string> form = Site.Fields(site.Html);
            Assert.Equal("MG", form["State"]);
            // The city is restored from the record even though its list depends on the state
            // chosen first.
            Assert.Equal("Uberlândia", form["City"]);
            Assert.Equal("Centro", form["Town"]);
            Assert.Equal("Av. Afonso Pena", form["Street"]);
            Assert.Equal("38400-000", form["ZipCode"]);
        }
    }
}
