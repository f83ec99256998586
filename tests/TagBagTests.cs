/*
 * Exercises EIDTagBag loading from CSV and XML, its save-and-reload round trip, and the codes
 * FromFile returns for bad input. Also covers ctrlTagBag's upload button and EarTag's equality
 * operators with null. Input files are written with Write into a folder unique to each test, which
 * Dispose deletes recursively.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Valbelio.EidTagManager;
using Valbelio.GarlaFen.Collections;
using Valbelio.Tag;
using Xunit;

namespace Valbelio.Tests
{
    /// <summary>J9: the tag bag as ctrlTagBag and frmMain use it (load, backup, restore).</summary>
    public class TagBagTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "tagbag" + Guid.NewGuid().ToString("N"));

        public TagBagTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Writes each string as one line and returns the full path, ready to pass to FromFile.
        /// </summary>
        private string Write(string name, params string[] lines)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllLines(path, lines);
            return path;
        }

        [Fact]
        public void CsvLoadsTagsSkipsDuplicatesAndSurvivesTheBackup()
        {
            EIDTagBag bag = new EIDTagBag();
            // The third row repeats the first row's tag ID under another bag. The first-loaded row
            // wins, so the bag keeps two tags, and the first row's last two fields become Ear_tag
            // and Ear_Tag2.
            string csv = Write("bag.csv", "'A1','982000123456789','Red 1','Cow 7'", "'A1','982000123456790'", "'B2','982000123456789','Dup'");
            Assert.Equal(0, bag.FromFile(csv));
            Assert.Equal(2, bag.Count);
            EarTag first = bag[new EIDTag("982000123456789")];
            Assert.Equal("A1", first.Bag_ID);
            Assert.Equal("Red 1", first.Ear_tag);
            Assert.Equal("Cow 7", first.Ear_Tag2);

            string backup = Path.Combine(dir, "TagBagBkup.xml");
            bag.Save(backup);
            EIDTagBag restored = new EIDTagBag();
            Assert.Equal(0, restored.FromFile(backup));
            // Keys are compared as sorted strings, so the bag's enumeration order does not matter.
            Assert.Equal(bag.Keys.Select(k => k.ToString()).OrderBy(k => k), restored.Keys.Select(k => k.ToString()).OrderBy(k => k));
            Assert.Equal("Cow 7", restored[new EIDTag("982000123456789")].Ear_Tag2);
            // Saving into a folder that does not exist must raise an IOException, such as
            // DirectoryNotFoundException.
            Assert.ThrowsAny<IOException>(() => bag.Save(Path.Combine(dir, "missing", "TagBagBkup.xml")));
        }

        [Fact]
        public void XmlLoadTakesTheBagIdFromItsBag()
        {
            EIDTagBag bag = new EIDTagBag();
            // The bag ID is on the enclosing bag, not on each tag. The repeated tag ID must be
            // dropped, keeping the first assn1 value.
            string xml = Write("bag.xml", "<?xml version=\"1.0\"?>",
                "<bags><bag><bag_id>C3</bag_id><tags>",
                "<tag><tag_id>982000000000001</tag_id><assn1>V1</assn1><assn2>V2</assn2></tag>",
                "<tag><tag_id>982000000000001</tag_id><assn1>again</assn1></tag>",
                "</tags></bag></bags>");
            Assert.Equal(0, bag.FromFile(xml));
            EarTag tag = bag.Values.Single();
            Assert.Equal("C3", tag.Bag_ID);
            Assert.Equal("V1", tag.Ear_tag);
        }

        [Fact]
        public void TagBagPanelOffersUploadOnlyWhileItHoldsABag()
        {
            using (ctrlTagBag panel = new ctrlTagBag())
            {
                Button upload = Private.Field<Button>(panel, "m_buttUploadStart");
                // Upload is off with no bag and on once a bag is assigned. Clearing the bag and
                // sending a device turns it off again, so a device alone does not enable it.
                Assert.False(upload.Enabled);
                panel.TagBag = new EIDTagBag();
                Assert.True(upload.Enabled);
                panel.TagBag = null;
                panel.SendDevice(new GarlaFen.GarlaFen(9600, "None", 8, "1", "None"));
                Assert.False(upload.Enabled);
            }
        }

        [Fact]
        public void ErrorCodesForMissingFileMalformedCsvAndUnknownType()
        {
            EIDTagBag bag = new EIDTagBag();
            // FromFile returns 0 on success. In these cases it returns 2 for a missing file, 3 for
            // a row not in the quoted comma form, 6 for malformed XML and 1 for an unhandled
            // extension.
            Assert.Equal(2, bag.FromFile(Path.Combine(dir, "none.csv")));
            string csv = Write("bad.csv", "'A1','982000000000007'", "A1;982000000000008");
            Assert.Equal(3, bag.FromFile(csv));
            // The valid first row stays loaded after the error, so loading is not all-or-nothing.
            Assert.Single(bag);
            Assert.Equal(6, bag.FromFile(Write("bad.xml", "<bags><bag>")));
            Assert.Equal(1, bag.FromFile(Write("bag.txt", "x")));
        }

        [Fact]
        public void TagHoldingNullComparesWithoutThrowing()
        {
            EarTag none = null, tag = new EarTag("A1", "982000000000001", "V1", "", "", "");
            // The casts make the compiler use EarTag's own operators. A null tag must compare
            // without throwing and never equal a string, while a tag equals the "V1" it was built
            // with.
            Assert.True(none == (EarTag)null && !(none != (EarTag)null) && none != tag && !(none == tag) && tag != none);
            Assert.True(none != "V1" && !(none == "V1") && "V1" != none && !("V1" == none) && tag == "V1");
        }
    }
}
