/*
 * Unit tests that call the library directly, without the running site. They cover the database
 * engine that CommandText picks and the SQL it builds, the quoting done by
 * Common.SafeSqlInjection, file-name formatting and reading enums from XML attributes. They also
 * cover how the address field's city list follows its state list.
 */
using System;
using System.Web.UI.WebControls;
using System.Xml;
using Xunit;

namespace DynamicSite.Tests
{
    public class RulesTests
    {
        [Fact]
        public void SetDatabaseTypeLoadsTheNamedEngineAndFallsBackToAccess()
        {
            // An empty connection string is enough here because these checks only build SQL text
            // and parameter objects.
            IDatabase sql = new CommandText(DatabaseName.Sql, "").dynamicDB;
            Assert.Equal("DatabaseSql", sql.GetType().Name);
            // The string form puts "@" and "PK" before the name; the overload taking a value
            // returns a parameter whose name drops the "@".
            Assert.Equal("@PKId", sql.GetParameterPK("Id"));
            Assert.Equal("PKId", sql.GetParameterPK("Id", 1).ParameterName);
            Assert.Contains("IDENTITY", sql.GetTableAdminUser());

            // DatabaseAccess is the fallback; its OLE DB connection does not exist under Mono.
            Assert.Throws<NotImplementedException>(() => new CommandText((DatabaseName)99, ""));
            // The Access engine is built by reflection from its type name, since reaching it
            // through CommandText throws as asserted above.
            IDatabase access = (IDatabase)Activator.CreateInstance(typeof(IDatabase).Assembly.GetType("DynamicSite.DatabaseAccess"));
            // Access uses positional "?" placeholders rather than named ones.
            Assert.Equal("?", access.GetParameter("Id"));
            Assert.Contains("autoIncrement", access.GetTableAdminPermission());

            IDatabase oracle = new CommandText(DatabaseName.Oracle, "").dynamicDB;
            string fields = "INSERT INTO T (", values = ") VALUES (";
            // Both strings are passed by ref and extended in place: the column goes into the field
            // list and a MAX(Id) + 1 expression into the values.
            oracle.SetMaxId("Id", ref fields, ref values, "T");
            Assert.Equal("INSERT INTO T (Id, ", fields);
            Assert.Contains("MAX(Id) + 1", values);
            // A boolean true is stored as the number 1.
            Assert.Equal(1, oracle.GetParameter("Active", true).Value);
        }

        [Fact]
        public void SafeSqlInjectionQuotesAndBreaksKeywords()
        {
            Assert.Equal("O''Brien", Common.SafeSqlInjection("O'Brien"));
            // Everything from the null character on is dropped, so only "a" is left.
            Assert.Equal("a", Common.SafeSqlInjection("a\0; drop table"));
            // The "--" is removed and the space before it stays, which is why the expected text
            // ends in a space.
            Assert.Equal("1 or 1=1 ", Common.SafeSqlInjection("1 or 1=1 --"));
            // "%" and "[" are wrapped in brackets, so "%x[" becomes "[%]x[[]".
            Assert.Equal("[%]x[[]", Common.SafeSqlInjection("%x["));
            // Keywords match in any case: the space after both "select" and "DROP" becomes
            // "&nbsp;".
            Assert.Equal("select&nbsp;a; DROP&nbsp;b", Common.SafeSqlInjection("select a; DROP b"));
            Assert.Null(Common.SafeSqlInjection(null));
        }

        [Fact]
        public void FormataNomeArquivoEncodesAndAddsAHashBeforeTheExtension()
        {
            // Under Mono, HttpUtility turns ConfigurationManager to web configuration for the whole
            // domain, so these calls run in a domain of their own.
            AppDomain domain = AppDomain.CreateDomain("FormataNomeArquivo", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // DoCallBack runs the static method in the other domain, and its results come back
                // through SetData and GetData.
                domain.DoCallBack(FormataNomeArquivoCalls);
                Assert.Equal("foto_final.jpg", domain.GetData("plain"));
                // The hash is eight uppercase hex digits, joined with an underscore and placed
                // before the extension.
                Assert.Matches("^foto_[0-9A-F]{8}\\.jpg$", (string)domain.GetData("hashed"));
                // The value is set only when the exception is caught, so if nothing is thrown
                // GetData gives null and this fails.
                Assert.Equal(true, domain.GetData("noExtension"));
            }
            finally { AppDomain.Unload(domain); }
        }

        static void FormataNomeArquivoCalls()
        {
            AppDomain domain = AppDomain.CurrentDomain;
            // Outer spaces are trimmed and the inner space becomes an underscore; false adds no
            // hash.
            domain.SetData("plain", Common.FormataNomeArquivo(" foto final.jpg ", false));
            domain.SetData("hashed", Common.FormataNomeArquivo("foto.jpg", true));
            try { Common.FormataNomeArquivo("semextensao", true); }
            catch (ArgumentOutOfRangeException) { domain.SetData("noExtension", true); }
        }

        [Fact]
        public void GetEnumValueIgnoresCaseAndGivesZeroWhenMissingOrUnknown()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<field control=\"checkbox\" validation=\"phone\" />");
            // Matching ignores case, so "checkbox" gives CheckBox.
            Assert.Equal(eControl.CheckBox, (eControl)Common.GetEnumValue(doc.DocumentElement, "control", typeof(eControl)));
            // "phone" is no member of eValidation, so the result is None rather than an exception.
            Assert.Equal(eValidation.None, (eValidation)Common.GetEnumValue(doc.DocumentElement, "validation", typeof(eValidation)));
            // A missing attribute gives Default.
            Assert.Equal(DisplayMode.Default, (DisplayMode)Common.GetEnumValue(doc.DocumentElement, "displayMode", typeof(DisplayMode)));
            Assert.Equal(DatabaseName.Oracle, (DatabaseName)Common.GetEnumValue("oracle", typeof(DatabaseName)));
            Assert.Equal(0, Common.GetEnumValue("Nothing", typeof(DatabaseName)));
        }

        [Fact]
        public void FieldAddressLoadsTheCitiesOfTheSelectedRecordsState()
        {
            Panel form = new Panel();
            Field state = new Field { Name = "State" }, city = new Field { Name = "City" };
            FieldAddress address = new FieldAddress(new Label());
            address.GetState(form, state);
            address.GetCity(form, city);
            // The city list is read as the form's second control, so GetState has to run before
            // GetCity.
            DropDownList cities = (DropDownList)form.Controls[1];

            // Command.SelectById calls this with the record's state before binding its lists.
            state.InvokeDynamicMethod("SP");
            Assert.Equal("City", cities.ID);
            Assert.NotNull(cities.Items.FindByValue("Campinas"));
            Assert.NotNull(cities.Items.FindByValue("São Paulo"));
            state.InvokeDynamicMethod("AC");
            Assert.NotNull(cities.Items.FindByValue("Rio Branco"));
            // Changing the state replaces the cities instead of appending to them.
            Assert.Null(cities.Items.FindByValue("Campinas"));
        }
    }
}
