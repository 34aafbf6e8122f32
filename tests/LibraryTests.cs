/*
 * Exercises the library pieces that run outside a page request: generating page and setup XML from
 * a typed dataset, reading a typed table into a PageNode, resizing images, and listing the
 * Brazilian address data. The generation test also hands its output to the running site. It copies
 * a generated page into the pages folder, serves the generated Setup.xml through Site.WithFile,
 * and deletes the copied page in a finally block. Tests that write files get their own folder from
 * TempFolder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using DynamicSite.Address;
using DynamicSite.Address.Brazil;
using Example;
using Xunit;

namespace DynamicSite.Tests
{
    public class LibraryTests
    {
        static string TempFolder()
        {
            // The Guid in "N" format is 32 hex digits with no dashes, so every call makes a new,
            // empty folder under the system temp path; nothing here deletes these folders.
            string folder = Path.Combine(Path.GetTempPath(), "dynamicsite-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void GenerateWritesPagesSetupAndAdminPagesThatTheSiteOpens()
        {
            string folder = TempFolder();
            // With true the generator also writes the AdminUser and AdminPermission pages; the
            // false run below writes no AdminUser page and a loginSystem with captcha and active
            // both at 0.
            new GenerateXmlFiles().Generate(new ExampleDataSet(), folder, "Example", DatabaseName.Oracle, true);
            // Ordinal ordering keeps the comparison independent of the machine's culture; the
            // expected names are already in that order.
            Assert.Equal(new[] { "AdminPermission.xml", "AdminUser.xml", "Category.xml", "Product.xml", "Setup.xml", "UploadFile.xml" },
                Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
            XmlDocument category = new XmlDocument();
            category.Load(Path.Combine(folder, "Category.xml"));
            // Each field's form and list flags are joined as form|list, in document order: the
            // first of the three fields is left out of both the form and the list, and the other
            // two appear in both.
            Assert.Equal("0|0 1|1 1|1", string.Join(" ", category.SelectNodes("page/fields/field").Cast<XmlElement>().Select(f => f.GetAttribute("form") + "|" + f.GetAttribute("list"))));
            string setup = File.ReadAllText(Path.Combine(folder, "Setup.xml"));
            // {0} is filled with a table name at run time; the data table format uses '+' because
            // a typed table is a nested class of the dataset, and that is how reflection names
            // nested types.
            Assert.Contains("dataBase=\"Oracle\" typeNameFormatString=\"Example.ExampleDataSetTableAdapters.{0}TableAdapter\" dataTableFormatString=\"Example.ExampleDataSet+{0}DataTable\"", setup);
            Assert.Contains("<dataSource id=\"Product\" typeName=\"Product\" dataTable=\"Product\" dataValueField=\"ProductId\" dataTextField=\"CategoryId\"", setup);
            Assert.Contains("<dataSource id=\"adminPage\" typeName=\"Admin\" selectAll=\"GetPageList\"", setup);

            string plain = TempFolder();
            // The database can also be passed as a string: lowercase "sql" is written back as
            // "Sql".
            new GenerateXmlFiles().Generate(new ExampleDataSet(), plain, "Example", "sql", false);
            Assert.Contains("dataBase=\"Sql\"", File.ReadAllText(Path.Combine(plain, "Setup.xml")));
            Assert.Contains("<loginSystem captcha=\"0\" active=\"0\" />", File.ReadAllText(Path.Combine(plain, "Setup.xml")));
            Assert.False(File.Exists(Path.Combine(plain, "AdminUser.xml")));

            string page = Path.Combine(Site.SitePath, "pages", "Generated.xml");
            File.Copy(Path.Combine(folder, "Category.xml"), page);
            try
            {
                // The replacement ignores the real Setup.xml and serves the one just generated, so
                // the copied Generated page is read with the generated data sources.
                Site.WithFile("Setup.xml", s => setup, () =>
                {
                    Site site = new Site();
                    site.Login("Generated");
                    Assert.Contains("Nº Registros: 3", site.Text);
                    Assert.NotNull(site.Row("Discos"));
                });
            }
            finally { File.Delete(page); }
        }

        [Fact]
        public void GetPageNodeReadsTheTypedTablesColumnsAndKey()
        {
            PageNode node = Common.GetPageNode(new ExampleDataSet.CategoryDataTable(), true);
            Assert.Equal(new[] { "CategoryId", "Name", "Position" }, node.FieldList.Select(f => f.Name).OrderBy(n => n));
            Assert.Equal("CategoryId", node.PrimaryKeyField);
            Assert.Equal(typeof(int), node.PrimaryKeyType);
            Field name = node.FieldList.Single(f => f.Name == "Name");
            Assert.Equal(50, name.MaxLength);
            Assert.False(name.AllowDBNull);
            Assert.True(name.ValidateNull && name.ValidateFormat && name.bindInsertUpdate);
        }

        /// <summary>
        /// A new Bitmap starts with every pixel at zero, which is transparent black, and PNG keeps
        /// that alpha channel, so the resize tests can tell which pixels the resizer painted.
        /// </summary>
        static byte[] Transparent(int width, int height)
        {
            using (Bitmap bitmap = new Bitmap(width, height))
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        [Fact]
        public void ResizeGivesTheCanvasOrTheProportionalSizeAndItsBackground()
        {
            string folder = TempFolder();
            string source = Path.Combine(folder, "source.png");
            File.WriteAllBytes(source, Transparent(400, 300));
            ResizeImage resize = new ResizeImage();
            // Loading through a MemoryStream instead of the path leaves the file unlocked, since
            // GDI+ holds a file open for as long as a Bitmap made from its path lives.
            Func<string, Bitmap> open = name => new Bitmap(new MemoryStream(File.ReadAllBytes(Path.Combine(folder, name))));

            // Both sizes given: the output is exactly that canvas, and with no background colour
            // the unpainted area stays transparent (alpha 0 at 10,10).
            resize.Resize(source, Path.Combine(folder, "both.png"), ImageFormat.Png, 200, 100);
            // Only the width is given, so the height follows the source ratio: 300 × 100 / 400 =
            // 75.
            resize.Resize(source, Path.Combine(folder, "width.png"), ImageFormat.Png, 100, 0);
            // Only the height, read from a stream: 400 × 60 / 300 = 80 wide. JPEG has no alpha
            // channel, so the transparent source comes out nearly white, with brightness above
            // 0.95.
            resize.Resize(new MemoryStream(File.ReadAllBytes(source)), Path.Combine(folder, "height.jpg"), ImageFormat.Jpeg, 0, 60);
            // A background colour fills the canvas behind the image; the source is fully
            // transparent, so the centre pixel is pure red.
            resize.Resize(new MemoryStream(File.ReadAllBytes(source)), Path.Combine(folder, "red.png"), ImageFormat.Png, 50, 50, Color.Red);
            // 300 × 50 / 400 = 37.5, which comes out as 38 high.
            resize.Resize(source, Path.Combine(folder, "blue.png"), ImageFormat.Png, 50, 0, Color.Blue);
            using (Bitmap both = open("both.png")) { Assert.Equal(new Size(200, 100), both.Size); Assert.Equal(0, both.GetPixel(10, 10).A); }
            using (Bitmap width = open("width.png")) Assert.Equal(new Size(100, 75), width.Size);
            using (Bitmap height = open("height.jpg")) { Assert.Equal(new Size(80, 60), height.Size); Assert.True(height.GetPixel(40, 30).GetBrightness() > 0.95); }
            using (Bitmap red = open("red.png")) Assert.Equal(Color.Red.ToArgb(), red.GetPixel(25, 25).ToArgb());
            using (Bitmap blue = open("blue.png")) { Assert.Equal(new Size(50, 38), blue.Size); Assert.Equal(Color.Blue.ToArgb(), blue.GetPixel(5, 5).ToArgb()); }

            // Save writes the stream in the given format without changing its 400 × 300 size.
            resize.Save(new MemoryStream(File.ReadAllBytes(source)), Path.Combine(folder, "saved.png"), ImageFormat.Png);
            using (Bitmap saved = open("saved.png")) Assert.Equal(new Size(400, 300), saved.Size);

            using (Bitmap bitmap = new Bitmap(400, 300))
            using (Bitmap small = new Bitmap(new MemoryStream(ResizeImage.BitmapResize(bitmap, 100, 0))))
                Assert.Equal(new Size(100, 75), small.Size);
            // A third keeps its fraction: 300 to 100 high makes 400 wide 133, not 132.
            using (Bitmap bitmap = new Bitmap(400, 300))
            using (Bitmap small = new Bitmap(new MemoryStream(ResizeImage.BitmapResize(bitmap, 0, 100))))
                Assert.Equal(new Size(133, 100), small.Size);
        }

        static char Plain(char letter)
        {
            // Decomposition (FormD) splits an accented letter into its base letter followed by
            // combining marks, so the first char is the plain letter: "É" gives "E".
            return letter.ToString().Normalize(NormalizationForm.FormD)[0];
        }

        [Fact]
        public void AddressDataListsStatesLettersAndEveryStatesCities()
        {
            List<State> states = new State().GetAll();
            // There are 27 entries, already listed in the ordinal order of their codes.
            Assert.Equal(27, states.Count);
            Assert.Equal(states.Select(s => s.Code).OrderBy(c => c, StringComparer.Ordinal), states.Select(s => s.Code));
            Assert.Equal("São Paulo", states.Single(s => s.Code == "SP").Name);
            string[] letters = new Letters().GetAll();
            Assert.Equal(26, letters.Distinct().Count());

            City city = new City();
            int total = 0;
            foreach (State state in states)
                foreach (string letter in letters)
                {
                    // City has one public method per state and letter, named code, underscore and
                    // letter, such as SP_A. Every pair must exist, and each is called by
                    // reflection with no arguments.
                    MethodInfo method = typeof(City).GetMethod(state.Code + "_" + letter);
                    Assert.True(method != null, state.Code + "_" + letter);
                    List<City> cities = (List<City>)method.Invoke(city, null);
                    // Every city name must start with the method's letter once its first letter is
                    // stripped of accents and uppercased.
                    Assert.All(cities, c => Assert.Equal(letter[0], char.ToUpper(Plain(c.Name[0]), CultureInfo.InvariantCulture)));
                    total += cities.Count;
                }
            // The total goes into the failure message, so a short count shows how short it is.
            Assert.True(total > 5500, total.ToString());
        }
    }
}
