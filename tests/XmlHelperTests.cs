/*
 * Saves one session with a quoted name, spaced password and proxy on, and selects it; writes the
 * document to text and reads it back, then checks that the selection and all seven fields come
 * back unchanged.
 */
using System.IO;
using System.Xml;
using WLPGFTPPlugin;
using Xunit;

// The sessions in persistXml as the host saves and loads it between runs
public class XmlHelperTests
{
    [Fact]
    public void SessionsAndSelectionOutliveTheHostsSave()
    {
        XmlDocument doc = new XmlDocument();
        XmlHelper.PersistInitializeDocument(doc);
        string selected;
        // A new document has no SelectedSession attribute, and GetAttribute gives "" for a missing
        // one.
        XmlHelper.PersistLoadSelectedSession(doc, out selected);
        Assert.Equal("", selected);

        // Names are compared, so one with a quote is found like any other
        Session saved = new Session("Bob's", "ftp.example", 2121);
        saved.Directory = "photos/2026";
        saved.Username = "bob";
        // The leading and trailing spaces show the password is kept as entered, not trimmed.
        saved.Password = " p w ";
        saved.Proxy = true;
        XmlHelper.PersistUpdateSession(doc, saved);
        XmlHelper.PersistStoreSelectedSession(doc, "Bob's");

        // The round trip through text stands in for the host's save and load between runs.
        StringWriter file = new StringWriter();
        doc.Save(file);
        XmlDocument loaded = new XmlDocument();
        loaded.LoadXml(file.ToString());
        XmlHelper.PersistLoadSelectedSession(loaded, out selected);
        Assert.Equal("Bob's", selected);
        Session session;
        XmlHelper.PersistLoadSession(loaded, "Bob's", out session);
        Assert.Equal(new object[] { "Bob's", "ftp.example", 2121, "photos/2026", "bob", " p w ", true },
            new object[] { session.Name, session.Host, session.Port, session.Directory, session.Username, session.Password, session.Proxy });
    }
}
