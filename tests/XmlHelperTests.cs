using System.Collections.Generic;
using System.Linq;
using System.Xml;
using WLPGFTPPlugin;
using Xunit;

// The rules of the saved sessions and the selection in persistXml
public class XmlHelperTests
{
    [Fact]
    public void UpdateReplacesInPlaceOrAdds()
    {
        XmlDocument doc = Dialog.Persist("home", "work");
        XmlHelper.PersistUpdateSession(doc, new Session("home", "new.example", 2121));
        XmlHelper.PersistUpdateSession(doc, new Session("other", "other.example", 21));
        List<Session> sessions;
        XmlHelper.PersistLoadSessions(doc, out sessions);
        Assert.Equal(new[] { "home", "work", "other" }, sessions.Select(s => s.Name));
        Assert.Equal("new.example", sessions[0].Host);
        Assert.Equal(2121, sessions[0].Port);
    }

    [Fact]
    public void RemoveAndNamesNotSaved()
    {
        XmlDocument doc = Dialog.Persist("home", "Bob's");
        Session session;
        XmlHelper.PersistLoadSession(doc, "", out session);
        Assert.Null(session);
        Assert.False(XmlHelper.PersistExistsSession(doc, "nowhere"));
        XmlHelper.PersistRemoveSession(doc, "nowhere");

        XmlHelper.PersistRemoveSession(doc, "Bob's");
        Assert.False(XmlHelper.PersistExistsSession(doc, "Bob's"));
        Assert.True(XmlHelper.PersistExistsSession(doc, "home"));
        XmlHelper.PersistRemoveSession(doc, "home");
        Assert.False(XmlHelper.PersistHasSessions(doc));
    }

    [Fact]
    public void SelectionAndFieldsOutliveTheHostsSave()
    {
        XmlDocument doc = new XmlDocument();
        Assert.False(XmlHelper.PersistHasSessions(doc));
        XmlHelper.PersistInitializeDocument(doc);
        string selected;
        XmlHelper.PersistLoadSelectedSession(doc, out selected);
        Assert.Equal("", selected);

        Session saved = new Session("home", "ftp.example", 2121);
        saved.Directory = "photos/2026";
        saved.Username = "alice";
        saved.Password = " p w ";
        saved.Proxy = true;
        XmlHelper.PersistUpdateSession(doc, saved);
        XmlHelper.PersistStoreSelectedSession(doc, "home");

        XmlDocument loaded = new XmlDocument();
        loaded.LoadXml(doc.OuterXml);
        XmlHelper.PersistLoadSelectedSession(loaded, out selected);
        Assert.Equal("home", selected);
        Session session;
        XmlHelper.PersistLoadSession(loaded, "home", out session);
        Assert.Equal(new object[] { "home", "ftp.example", 2121, "photos/2026", "alice", " p w ", true },
            new object[] { session.Name, session.Host, session.Port, session.Directory, session.Username, session.Password, session.Proxy });

        // A document whose sessions were all removed is made ready again as it is
        XmlHelper.PersistRemoveSession(loaded, "home");
        XmlHelper.PersistInitializeDocument(loaded);
        XmlHelper.PersistUpdateSession(loaded, saved);
        Assert.True(XmlHelper.PersistHasSessions(loaded));
    }
}
