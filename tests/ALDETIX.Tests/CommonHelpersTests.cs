/*
 * Pins down the shared helpers in ncUtilsLib and related classes using small in-memory examples.
 * The examples cover string increment, XML building and lookup, CSV field splitting, version
 * numbers, month ends, SQL string formatting, reflection-based construction and calls,
 * attribute-governed property copying, collections and value conversion. The nested classes serve
 * as reflection and copy targets for these checks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using QUAVOVEX.Common;
using Xunit;

namespace QUAVOVEX.ALDETIX.Tests
{
    public class CommonHelpersTests
    {
        [Fact]
        public void IncrementString_CarriesAcrossDigits()
        {
            string lText = "INV0099";
            // The trailing digit run is incremented with carry and keeps its width, so INV0099
            // becomes INV0100.
            Assert.True(ncUtilsLib.IncrementString(ref lText));
            Assert.Equal("INV0100", lText);
            string lNines = "99";
            // When the carry runs past the leftmost digit, a digit is added, so 99 becomes 100.
            Assert.True(ncUtilsLib.IncrementString(ref lNines));
            Assert.Equal("100", lNines);
            string lDigit = "5";
            Assert.True(ncUtilsLib.IncrementString(ref lDigit));
            Assert.Equal("6", lDigit);
            string lEmpty = "";
            // An empty string, or one ending in a non-digit such as INV-, cannot be incremented
            // and returns false.
            Assert.False(ncUtilsLib.IncrementString(ref lEmpty));
            string lSymbol = "INV-";
            Assert.False(ncUtilsLib.IncrementString(ref lSymbol));
        }

        [Fact]
        public void Xml_AppendFindAndRead()
        {
            XmlDocument lDoc = new XmlDocument();
            // The document is passed as both owner and parent, so the root element is created in
            // urn:orders.
            XmlNode lRoot = ncUtilsLib.XMLAppendChildNode(lDoc, lDoc, "Order", "urn:orders");
            // The child has no namespace, so serialisation adds xmlns="" to reset it under the
            // namespaced root. The ampersand is escaped in the text.
            ncUtilsLib.XMLAppendChildTextNode(lDoc, lRoot, "Vendor", "A & B");
            ncUtilsLib.XMLAppendAttrib(lDoc, lRoot, "id", "1");
            // Appending an existing attribute name replaces its value, so id ends as 2 and the
            // root keeps a single attribute.
            ncUtilsLib.XMLAppendAttrib(lDoc, lRoot, "id", "2");

            Assert.Equal("urn:orders", lRoot.NamespaceURI);
            Assert.Contains("<Vendor xmlns=\"\">A &amp; B</Vendor>", lDoc.OuterXml);
            Assert.Equal("A & B", ncUtilsLib.XMLGetTextNodeValue(lRoot, "Vendor"));
            // A missing child gives an empty string from XMLGetTextNodeValue, but null from
            // XMLFindNode and XMLFindAttribute.
            Assert.Equal("", ncUtilsLib.XMLGetTextNodeValue(lRoot, "Missing"));
            Assert.Null(ncUtilsLib.XMLFindNode(lRoot, "Missing"));
            Assert.Equal("2", ncUtilsLib.XMLFindAttribute(lRoot, "id").Value);
            Assert.Single(lRoot.Attributes);
            Assert.Null(ncUtilsLib.XMLFindAttribute(lRoot, "name"));
        }

        [Fact]
        public void GetNextCSV_QuotedUnquotedAndUnclosed()
        {
            // Fields may be wrapped in double or single quotes. A doubled quote inside stands for
            // one quote, and separators inside quotes are kept, so the first field decodes to
            // a,"b" and the second to it's.
            string lText = "\"a,\"\"b\"\"\";'it''s';plain;\"last\"";
            string lField;
            // This overload returns 0 on success and passes the field out. It also removes the
            // field and its separator from the front of lText.
            Assert.Equal(0, ncUtilsLib.GetNextCSV(ref lText, ';', out lField));
            Assert.Equal("a,\"b\"", lField);
            // The overload without an out parameter returns the field itself.
            Assert.Equal("it's", ncUtilsLib.GetNextCSV(ref lText, ';'));
            Assert.Equal("plain", ncUtilsLib.GetNextCSV(ref lText, ';'));
            Assert.Equal("last", ncUtilsLib.GetNextCSV(ref lText, ';'));
            // After the last field the text is empty. Reading again still returns 0, with an empty
            // field.
            Assert.Equal("", lText);
            Assert.Equal(0, ncUtilsLib.GetNextCSV(ref lText, out lField));
            Assert.Equal("", lField);

            lText = "x,y";
            // Without a separator argument, comma is used: x,y yields x and leaves y.
            Assert.Equal(0, ncUtilsLib.GetNextCSV(ref lText, out lField));
            Assert.Equal("x", lField);
            Assert.Equal("y", lText);

            lText = "\"open,field";
            // An unclosed quote makes the out overload return 1, give an empty field and leave the
            // text untouched. The returning overload throws instead.
            Assert.Equal(1, ncUtilsLib.GetNextCSV(ref lText, ',', out lField));
            Assert.Equal("", lField);
            Assert.Equal("\"open,field", lText);
            Exception lError = Assert.Throws<Exception>(() => ncUtilsLib.GetNextCSV(ref lText, ','));
            Assert.Equal("Format error, no closing quote", lError.Message);
        }

        [Fact]
        public void VersionCompare_BuildLettersAndEmpty()
        {
            // Major, two-digit minor and build letter are packed into one number. For 3.05b, 3
            // gives 30000, 05 gives 500 and b adds 2, so the result is 30502.
            Assert.Equal(30502, ncUtilsLib.MakeVersionNumber("3.05b"));
            Assert.Equal(30503, ncUtilsLib.MakeVersionNumber("3.05ab"));
            // VersionCompare returns -1, 0 or 1. A trailing build letter makes a later version,
            // and an empty string compares equal to 0.00.
            Assert.Equal(-1, ncUtilsLib.VersionCompare("3.05", "3.05a"));
            Assert.Equal(1, ncUtilsLib.VersionCompare("4.00", "3.99z"));
            Assert.Equal(0, ncUtilsLib.VersionCompare("", "0.00"));
        }

        [Fact]
        public void DateTime_EOM_GivesLastDayOfTheMonth()
        {
            // Only the date moves, to the month's final day. Time of day is kept, as the afternoon
            // case shows, and February of a leap year ends on the 29th.
            Assert.Equal(new DateTime(2024, 1, 31), ncUtilsLib.DateTime_EOM(new DateTime(2024, 1, 31)));
            Assert.Equal(new DateTime(2024, 1, 31), ncUtilsLib.DateTime_EOM(new DateTime(2024, 1, 1)));
            Assert.Equal(new DateTime(2024, 2, 29), ncUtilsLib.DateTime_EOM(new DateTime(2024, 2, 15)));
            Assert.Equal(new DateTime(2023, 4, 30, 14, 5, 0), ncUtilsLib.DateTime_EOM(new DateTime(2023, 4, 30, 14, 5, 0)));
            Assert.Equal(new DateTime(2023, 12, 31), ncUtilsLib.DateTime_EOM(new DateTime(2023, 12, 29)));
        }

        [Fact]
        public void SqlStrings_SafeDateTimeAndConnectionString()
        {
            // Single quotes are doubled for use inside a SQL string literal.
            Assert.Equal("O''Brien", ncUtilsLib.SQLSafe("O'Brien"));
            // The format is yyyyMMdd HH:mm:ss. The 789 ms are dropped, not rounded up to the next
            // second.
            Assert.Equal("20240131 14:05:09", ncUtilsLib.SQLDateTime(new DateTime(2024, 1, 31, 14, 5, 9, 789)));
            // Parsing the result back with SqlConnectionStringBuilder shows that a password
            // containing a semicolon does not split the string.
            var lBuilt = new System.Data.SqlClient.SqlConnectionStringBuilder(ncUtilsLib.GetConnectionStr("srv", "sa", "p;w", "TWO", false));
            Assert.Equal(new[] { "srv", "sa", "p;w", "TWO" }, new[] { lBuilt.DataSource, lBuilt.UserID, lBuilt.Password, lBuilt.InitialCatalog });
            // With integrated security, the login and password are left out and SSPI is used.
            Assert.Equal("data source=srv; Persist Security Info=False;Integrated Security=SSPI; initial catalog=TWO",
                         ncUtilsLib.GetConnectionStr("srv", "sa", "pw", "TWO", true));
        }

        /// <summary>
        /// Has a public parameterless constructor for External_ConstructObject. Add gives a return
        /// value to check, Fail throws from inside an invoked method, and Count has a private
        /// setter.
        /// </summary>
        public class Plugin
        {
            public string Name { get; set; }
            public int Count { get; private set; }
            public int Add(int a, int b) { return a + b; }
            public void Fail() { throw new InvalidOperationException("inner failure"); }
        }

        [Fact]
        public void External_ConstructCallAndSet()
        {
            string lAssembly = typeof(Plugin).Assembly.GetName().Name;
            // The type is found by assembly name and full class name, then built with its
            // parameterless constructor.
            Assert.True(ncUtilsLib.External_ConstructObject(lAssembly, typeof(Plugin).FullName, out object lPlugin, out string lError));
            Assert.IsType<Plugin>(lPlugin);
            Assert.False(ncUtilsLib.External_ConstructObject(lAssembly, "No.Such.Class", out _, out lError));
            Assert.StartsWith("Failed to find Class No.Such.Class", lError);
            // System.String exists but has no parameterless constructor, which gives a different
            // error from an unknown class.
            Assert.False(ncUtilsLib.External_ConstructObject("mscorlib", "System.String", out _, out lError));
            Assert.StartsWith("Failed to find a Default Constructor", lError);

            Assert.True(ncUtilsLib.External_MethodExists(lPlugin, "Add"));
            Assert.False(ncUtilsLib.External_MethodExists(lPlugin, "Subtract"));
            Assert.True(ncUtilsLib.External_CallMethod(lPlugin, "Add", new object[] { 2, 3 }, out object lResult, out lError));
            Assert.Equal(5, lResult);
            // An exception thrown inside the invoked method turns into false. The error ends with
            // the base exception's message.
            Assert.False(ncUtilsLib.External_CallMethod(lPlugin, "Fail", null, out lResult, out lError));
            Assert.EndsWith("BaseException=inner failure", lError);
            // Passing a string where an int is expected fails; it is not converted.
            Assert.False(ncUtilsLib.External_CallMethod(lPlugin, "Add", new object[] { "2" }, out lResult, out lError));
            Assert.False(ncUtilsLib.External_CallMethod(lPlugin, "Subtract", null, out lResult, out lError));
            Assert.StartsWith("Failed to find Method Subtract", lError);

            Assert.True(ncUtilsLib.External_SetPropertyValue(lPlugin, "Name", "ledger", out lError));
            Assert.Equal("ledger", ((Plugin)lPlugin).Name);
            Assert.False(ncUtilsLib.External_SetPropertyValue(lPlugin, "Missing", "x", out lError));
            Assert.StartsWith("Failed to find Property Missing", lError);
            // Setting an int on the string property Name fails with its own message.
            Assert.False(ncUtilsLib.External_SetPropertyValue(lPlugin, "Name", 5, out lError));
            Assert.StartsWith("Failed to set Property Name", lError);
        }

        public class BusObj
        {
            public string Code { get; set; }
            public string Hidden { get; set; }
            public string ReadOnlyOnVm { get; set; }
            public string WriteOnlyOnVm { get; set; }
            public int Amount { get; set; }
        }

        /// <summary>
        /// Each attribute blocks a different direction. CopyViewModelIgnore blocks both,
        /// IgnoreOnRead blocks only the copy from the view model, and IgnoreOnWrite blocks only the
        /// copy into it.
        /// </summary>
        public class ViewModel
        {
            public string Code { get; set; }
            [ncUtilsLib.CopyViewModelIgnore] public string Hidden { get; set; }
            [ncUtilsLib.CopyViewModelIgnoreOnRead] public string ReadOnlyOnVm { get; set; }
            [ncUtilsLib.CopyViewModelIgnoreOnWrite] public string WriteOnlyOnVm { get; set; }
            public string Extra { get; set; }
        }

        /// <summary>
        /// Amount is long here while BusObj.Amount is int, which lets the test show that a property
        /// of another type is not copied.
        /// </summary>
        public class Target
        {
            public string Code { get; set; }
            public long Amount { get; set; }
        }

        [Fact]
        public void Copying_HonoursIgnoreAttributesAndTypes()
        {
            BusObj lBus = new BusObj { Code = "C1", Hidden = "h", ReadOnlyOnVm = "r", WriteOnlyOnVm = "w" };
            ViewModel lVm = new ViewModel();
            ncUtilsLib.CopyFromBusObjToViewModel(lBus, lVm);
            Assert.Equal(new[] { "C1", null, "r", null }, new[] { lVm.Code, lVm.Hidden, lVm.ReadOnlyOnVm, lVm.WriteOnlyOnVm });

            lVm = new ViewModel { Code = "C2", Hidden = "H", ReadOnlyOnVm = "R", WriteOnlyOnVm = "W", Extra = "E" };
            // Extra has no BusObj counterpart and is passed over without error.
            ncUtilsLib.CopyFromViewModelToBusObj(lVm, lBus);
            Assert.Equal(new[] { "C2", "h", "r", "W" }, new[] { lBus.Code, lBus.Hidden, lBus.ReadOnlyOnVm, lBus.WriteOnlyOnVm });

            Target lTarget = new Target { Amount = 7 };
            // Code copies by name, but Amount keeps 7 because int and long do not match.
            ncUtilsLib.CopyProperties(new BusObj { Code = "C3", Amount = 9 }, lTarget);
            Assert.Equal("C3", lTarget.Code);
            Assert.Equal(7, lTarget.Amount);
            Plugin lPlugin = new Plugin();
            // Plugin.Count has a private setter, and the copy still sets Name without failing.
            ncUtilsLib.CopyProperties(new Plugin { Name = "p1" }, lPlugin);
            Assert.Equal("p1", lPlugin.Name);
            // A null source or a null target throws a plain Exception.
            Assert.Throws<Exception>(() => ncUtilsLib.CopyProperties(null, lTarget));
            Assert.Throws<Exception>(() => ncUtilsLib.CopyProperties(lBus, null));
        }

        [Fact]
        public void Collections_StreamsAndNameValues()
        {
            ncStringCollection lLines = new ncStringCollection { "first", "", "third" };
            MemoryStream lStream = new MemoryStream();
            // leaveOpen keeps the MemoryStream usable after the writer is disposed; disposing the
            // writer flushes it.
            using (StreamWriter lWriter = new StreamWriter(lStream, Encoding.UTF8, 1024, true))
                lLines.WriteToFileStream(lWriter);
            lStream.Position = 0;
            // Reading replaces the existing entry old, and the empty middle line survives the
            // round trip.
            ncStringCollection lRead = new ncStringCollection { "old" };
            lRead.ReadFromFileStream(new StreamReader(lStream));
            Assert.Equal(new[] { "first", "", "third" }, lRead.Cast<string>().ToArray());

            ncNameValueCollection lValues = new ncNameValueCollection();
            lValues.SetValue("Server", "gp01");
            lValues.SetValue("Company", "TWO");
            // Setting an existing name overwrites its value instead of adding a second entry.
            lValues.SetValue("Server", "gp02");
            Assert.Equal("gp02", lValues.GetValue("Server"));
            Exception lError = Assert.Throws<Exception>(() => lValues.GetValue("Missing"));
            Assert.Equal("Name Missing not found in collection", lError.Message);

            XmlSerializer lSerializer = new XmlSerializer(typeof(ncNameValueCollection));
            StringWriter lXml = new StringWriter();
            lSerializer.Serialize(lXml, lValues);
            // Each pair is serialised as an attribute, named after the key, on a property element.
            Assert.Contains("<property Server=\"gp02\" />", lXml.ToString());
            ncNameValueCollection lBack = (ncNameValueCollection)lSerializer.Deserialize(new StringReader(lXml.ToString()));
            Assert.Equal(new Dictionary<string, string> { { "Server", "gp02" }, { "Company", "TWO" } }, lBack.Collection);
            // An empty element deserialises to an empty collection.
            ncNameValueCollection lEmpty = (ncNameValueCollection)lSerializer.Deserialize(new StringReader("<ncNameValueCollection />"));
            Assert.Empty(lEmpty.Collection);
            XmlReader lReader = XmlReader.Create(new StringReader("<list><ncNameValueCollection /><next /></list>"));
            lReader.ReadToFollowing("ncNameValueCollection");
            ((IXmlSerializable)new ncNameValueCollection()).ReadXml(lReader);
            Assert.Equal("next", lReader.Name);
        }

        [Fact]
        public void SmallHelpers_BuilderTruncateAndConvertValue()
        {
            ncStringBuilder lBuilder = new ncStringBuilder();
            lBuilder.Append("select *");
            lBuilder.Append("from NCABR001");
            // Each Append adds CRLF, including after the last line.
            Assert.Equal("select *\r\nfrom NCABR001\r\n", lBuilder.ToString());

            Assert.Equal("ABC", "ABCDEF".Truncate(3));
            Assert.Equal("AB", "AB".Truncate(3));
            // Truncate leaves shorter strings as they are and returns null for null.
            Assert.Null(ncExtensionMethods.Truncate(null, 3));

            // Null and DBNull become the type's empty value: an empty string, 0, or 1 January 1900
            // for DateTime.
            Assert.Equal("", ALDETIX_DexInterface_Base.ConvertValue<string>(null));
            Assert.Equal("", ALDETIX_DexInterface_Base.ConvertValue<string>(DBNull.Value));
            Assert.Equal(0, ALDETIX_DexInterface_Base.ConvertValue<int>(null));
            DateTime lDate = new DateTime(2024, 3, 9, 10, 30, 0);
            // A DateTime converted to string uses the current culture's short date pattern, so the
            // time is dropped.
            Assert.Equal(lDate.ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern),
                         ALDETIX_DexInterface_Base.ConvertValue<string>(lDate));
            Assert.Equal(new DateTime(1900, 1, 1), ALDETIX_DexInterface_Base.ConvertValue<DateTime>(null));
            // A decimal becomes plain text, so -25.5m gives -25.5, the form the cloud import test
            // reads from BL_Amount.
            Assert.Equal("-25.5", ALDETIX_DexInterface_Base.ConvertValue<string>(-25.5m));
            // A nullable target converts a string to the underlying type.
            Assert.Equal(42, ALDETIX_DexInterface_Base.ConvertValue<int?>("42"));
        }
    }
}
