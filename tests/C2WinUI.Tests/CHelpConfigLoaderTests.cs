/*
 * Tests CHelpConfigLoader, which writes and reads an XML file for a data contract type. HelpLinks
 * is the sample contract: two members with a DefaultValue, one of them with a Description, one
 * member without a default, and one property that is not a DataMember. NoContract has no contract
 * at all. Each test uses its own temp file name, which Dispose deletes.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using Xunit;

namespace C2WinUI.Tests
{
    [DataContract]
    public class HelpLinks
    {
        [DataMember, DefaultValue("intro.html"), Description("Shown first")]
        public string Intro { get; set; }

        [DataMember, DefaultValue("faq.html")]
        public string Faq { get; set; }

        [DataMember]
        public string about { get; set; }

        public string NotAMember { get; set; }
    }

    public class NoContract
    {
        public string Intro { get; set; }
    }

    public class CHelpConfigLoaderTests : IDisposable
    {
        private readonly string m_strPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".config");

        public void Dispose()
        {
            // File.Delete does not throw when the file is absent, as it is after
            // MissingFileGivesNewObject.
            File.Delete(m_strPath);
        }

        [Fact]
        public void CreateDataFileWritesDefaultsThatLoadReadsBack()
        {
            CHelpConfigLoader<HelpLinks>.CreateDataFile(m_strPath);

            string strXml = File.ReadAllText(m_strPath);
            int iFaq = strXml.IndexOf("<Faq>faq.html</Faq>");
            int iComment = strXml.IndexOf("<!--Shown first-->");
            int iIntro = strXml.IndexOf("<Intro>intro.html</Intro>");
            int iAbout = strXml.IndexOf("<about i:nil=\"true\" />");
            // The test expects ordinal name order, Faq, Intro, about, because upper-case letters
            // sort before lower-case ones. It expects the Description as an XML comment right
            // before Intro, and about, which has no default, written as nil.
            Assert.True(iFaq > 0 && iFaq < iComment && iComment < iIntro && iIntro < iAbout, strXml);
            // A property without DataMember is not written.
            Assert.DoesNotContain("NotAMember", strXml);

            HelpLinks links = CHelpConfigLoader<HelpLinks>.Load(m_strPath);
            Assert.Equal("intro.html", links.Intro);
            Assert.Equal("faq.html", links.Faq);
            Assert.Null(links.about);
        }

        [Fact]
        public void MissingFileGivesNewObject()
        {
            // No file has been written, so Load returns a new HelpLinks with every property null
            // and does not throw.
            HelpLinks links = CHelpConfigLoader<HelpLinks>.Load(m_strPath);

            Assert.NotNull(links);
            Assert.Null(links.Intro);
        }

        [Fact]
        public void LoadAllLinksGivesEveryDataMember()
        {
            CHelpConfigLoader<HelpLinks>.CreateDataFile(m_strPath);

            var links = CHelpConfigLoader<HelpLinks>.LoadAllLinks(m_strPath);

            // There is one entry for each of the three DataMembers; NotAMember is left out, and
            // about maps to null.
            Assert.Equal(3, links.Count);
            Assert.Equal("intro.html", links["Intro"]);
            Assert.Equal("faq.html", links["Faq"]);
            Assert.Null(links["about"]);
        }

        [Fact]
        public void MergeDataFileKeepsFileValuesAndFillsTheRest()
        {
            CHelpConfigLoader<HelpLinks>.CreateDataFile(m_strPath, new HelpLinks { Intro = "file.html" });
            HelpLinks config = new HelpLinks { Intro = "object.html", Faq = "object-faq.html" };

            // After merging, Intro keeps the value that the file already held, Faq takes the
            // object's value, and about, which is null in both, stays null.
            CHelpConfigLoader<HelpLinks>.MergeDataFile(m_strPath, config);

            HelpLinks merged = CHelpConfigLoader<HelpLinks>.Load(m_strPath);
            Assert.Equal("file.html", merged.Intro);
            Assert.Equal("object-faq.html", merged.Faq);
            Assert.Null(merged.about);
        }

        [Fact]
        public void CreateDataFileRejectsTypeWithoutDataContract()
        {
            // NoContract has no DataContract attribute, and CreateDataFile throws
            // ArgumentException for it.
            Assert.Throws<ArgumentException>(() => CHelpConfigLoader<NoContract>.CreateDataFile(m_strPath));
        }
    }
}
