/*
 * Drives the dialog through Dialog.Run, which calls GetSessionInfo as the host does and plays each
 * step against the topmost form on a timer tick. Each test then checks the returned result, the
 * controls shown and what ends up in the persisted and session XML documents. Persist builds the
 * starting sessions, each named one with host name.example, port 21, directory photos and login
 * name-user/name-pass, and leaves the last name selected. Names reads the persisted sessions back
 * in saved order, so the list assertions check order too.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using WLPGFTPPlugin;
using Xunit;
using static Dialog;

// The jobs of the dialog, each through GetSessionInfo as the host calls it
public class ConfigFormTests
{
    [Fact]
    public void AddFirstSession()
    {
        // An empty document, as on the host's first run, opens straight onto the add session
        // panel.
        XmlDocument persistXml = new XmlDocument();
        // Clicking Next before any field is filled is expected to bring up the Add session error
        // box; that step throws NotYet until the box is on top.
        bool result = Run(new XmlDocument(), persistXml,
            f => Assert.Equal("Add FTP session", Find<Label>(f, "sesTitleLabel").Text),
            f => Click(f, "sesNextButton"),
            MessageBox("Add session error"),
            f =>
            {
                Type(f, "sesNameTextBox", "home");
                Type(f, "sesHostTextBox", "ftp.example");
                Type(f, "sesUserTextBox", "alice");
                // The password's leading and trailing spaces are expected to reach the publish
                // panel unchanged.
                Type(f, "sesPassTextBox", " secret ");
                Click(f, "sesNextButton");
            },
            f =>
            {
                ComboBox sessions = Find<ComboBox>(f, "pubSessionComboBox");
                Assert.True(Find<Panel>(f, "pubPanel").Visible);
                Assert.Equal("home", sessions.Text);
                // The add entry is the combo box's last item, after the saved sessions.
                Assert.Equal("Add FTP session...", sessions.Items[sessions.Items.Count - 1]);
                Assert.Equal("alice", Find<TextBox>(f, "pubUsernameTextBox").Text);
                Assert.Equal(" secret ", Find<TextBox>(f, "pubPasswordTextBox").Text);
            },
            f => Click(f, "pubCancelButton"));
        // Cancel on the publish panel makes GetSessionInfo return false.
        Assert.False(result);
    }

    [Fact]
    public void AddSecondSessionFromTheList()
    {
        // With one saved session, index 1 is the add entry that follows it, and selecting it opens
        // the add panel.
        XmlDocument persistXml = Persist("home");
        Run(new XmlDocument(), persistXml,
            f => Find<ComboBox>(f, "pubSessionComboBox").SelectedIndex = 1,
            f =>
            {
                Assert.Equal("Add FTP session", Find<Label>(f, "sesTitleLabel").Text);
                // Reusing a saved name is expected to bring up the Session exists error box and
                // keep the panel open with its fields, so only the name is retyped.
                Type(f, "sesNameTextBox", "home");
                Type(f, "sesHostTextBox", "ftp.example");
                Click(f, "sesNextButton");
            },
            MessageBox("Session exists error"),
            f =>
            {
                Type(f, "sesNameTextBox", "work");
                Click(f, "sesNextButton");
            },
            f => Assert.Equal("work", Find<ComboBox>(f, "pubSessionComboBox").Text),
            f => Click(f, "pubCancelButton"));
        // The new session is added after the first, and cancelling the publish panel does not undo
        // the save.
        Assert.Equal(new[] { "home", "work" }, Names(persistXml));
    }

    [Fact]
    public void EditTheChosenSession()
    {
        // Index 0 picks home, although Persist left work selected.
        XmlDocument persistXml = Persist("home", "work");
        Run(new XmlDocument(), persistXml,
            f => Find<ComboBox>(f, "pubSessionComboBox").SelectedIndex = 0,
            f => ClickLink(f, "pubEditLink"),
            f =>
            {
                Assert.Equal("Edit FTP session", Find<Label>(f, "sesTitleLabel").Text);
                // The name is the key that sessions are stored by, so it cannot be changed while
                // editing.
                Assert.False(Find<TextBox>(f, "sesNameTextBox").Enabled);
                // The fields are filled from the saved session, with the port shown as the text
                // 21.
                Assert.Equal(new[] { "home", "home.example", "21", "photos", "home-user", "home-pass" },
                    new[] { "sesNameTextBox", "sesHostTextBox", "sesPortTextBox", "sesDirectoryTextBox", "sesUserTextBox", "sesPassTextBox" }
                        .Select(name => Find<TextBox>(f, name).Text));
                Type(f, "sesHostTextBox", "new.example");
                Type(f, "sesPortTextBox", "2121");
                Find<CheckBox>(f, "sesProxyCheckBox").Checked = true;
                Click(f, "sesNextButton");
            },
            f => Assert.Equal("home", Find<ComboBox>(f, "pubSessionComboBox").Text),
            f => Click(f, "pubCancelButton"));
        Session session;
        // The edit replaces home in place: the host changes, the port text 2121 is saved as the
        // number 2121, proxy is on, and the order home, work is kept.
        XmlHelper.PersistLoadSession(persistXml, "home", out session);
        Assert.Equal("new.example", session.Host);
        Assert.Equal(2121, session.Port);
        Assert.True(session.Proxy);
        Assert.Equal(new[] { "home", "work" }, Names(persistXml));
    }

    [Fact]
    public void RemoveSessions()
    {
        // Persist leaves work selected, so the first removal takes work and the panel falls back
        // to home, the one left, with its login home-user.
        XmlDocument persistXml = Persist("home", "work");
        Run(new XmlDocument(), persistXml,
            f => ClickLink(f, "pubRemoveLink"),
            f =>
            {
                Assert.True(Find<Panel>(f, "pubPanel").Visible);
                Assert.Equal("home", Find<ComboBox>(f, "pubSessionComboBox").Text);
                Assert.Equal("home-user", Find<TextBox>(f, "pubUsernameTextBox").Text);
                // Removing the last session is expected to switch to the add panel rather than
                // close the dialog.
                ClickLink(f, "pubRemoveLink");
            },
            f => Assert.Equal("Add FTP session", Find<Label>(f, "sesTitleLabel").Text),
            f => Assert.True(Find<Panel>(f, "sesPanel").Visible),
            f => Click(f, "sesCancelButton"));
        // Both removals reached persistXml even though the dialog was then cancelled.
        Assert.False(XmlHelper.PersistHasSessions(persistXml));

        // The next run, on the emptied document, opens the add panel and can save again
        Run(new XmlDocument(), persistXml,
            f =>
            {
                // The emptied document still has its root element, so saving into it works as on a
                // first run.
                Type(f, "sesNameTextBox", "home");
                Type(f, "sesHostTextBox", "ftp.example");
                Click(f, "sesNextButton");
            },
            f => Click(f, "pubCancelButton"));
        Assert.Equal(new[] { "home" }, Names(persistXml));
    }

    [Fact]
    public void PublishWithTypedLogin()
    {
        XmlDocument persistXml = Persist("home", "work");
        XmlDocument sessionXml = new XmlDocument();
        bool result = Run(sessionXml, persistXml,
            f => Find<ComboBox>(f, "pubSessionComboBox").SelectedIndex = 0,
            f =>
            {
                // The typed username is expected to be published trimmed to carol, while the
                // password keeps its spaces.
                Type(f, "pubUsernameTextBox", " carol ");
                Type(f, "pubPasswordTextBox", " pw ");
                Click(f, "pubPublishButton");
            });
        Assert.True(result);
        // Proxy is written by XmlConvert, so it appears as lowercase false.
        XmlElement published = (XmlElement)sessionXml.SelectSingleNode("//FTPSession");
        Assert.Equal(new[] { "home", "home.example", "21", "photos", "carol", " pw ", "false" },
            new[] { "Name", "Host", "Port", "Directory", "Username", "Password", "Proxy" }.Select(published.GetAttribute));
        Session saved;
        // The login typed on the publish panel goes only into the session XML; the saved session
        // keeps home-user.
        XmlHelper.PersistLoadSession(persistXml, "home", out saved);
        Assert.Equal("home-user", saved.Username);

        // The host keeps persistXml between runs: the next run opens on the published session
        XmlDocument nextRun = new XmlDocument();
        // A copy reloaded from the saved text opens on home although Persist left work selected,
        // so publishing stored the selection.
        nextRun.LoadXml(persistXml.OuterXml);
        Run(new XmlDocument(), nextRun,
            f => Assert.Equal("home", Find<ComboBox>(f, "pubSessionComboBox").Text),
            f => Click(f, "pubCancelButton"));
    }

    [Fact]
    public void PrivacyInformationAndBack()
    {
        Run(new XmlDocument(), Persist("home"),
            f => ClickLink(f, "pubPrivacyLink"),
            f =>
            {
                // The privacy panel's Close returns to the publish panel rather than ending the
                // dialog.
                Assert.True(Find<Panel>(f, "priPanel").Visible);
                Click(f, "priCloseButton");
            },
            f => Assert.True(Find<Panel>(f, "pubPanel").Visible),
            f => Click(f, "pubCancelButton"));
    }

    [Fact]
    public void CancelLeavesSessionXml()
    {
        XmlDocument sessionXml = new XmlDocument();
        // A session XML that already has a root lets the test check that neither cancel writes an
        // FTPSession into it.
        sessionXml.LoadXml("<SessionInfo />");
        XmlDocument persistXml = Persist("home");
        // Cancel from the publish panel after typing a username, and Cancel from the session panel
        // reached through Edit, both return false.
        Assert.False(Run(sessionXml, persistXml,
            f => Type(f, "pubUsernameTextBox", "carol"),
            f => Click(f, "pubCancelButton")));
        Assert.False(Run(sessionXml, persistXml,
            f => ClickLink(f, "pubEditLink"),
            f => Click(f, "sesCancelButton")));
        Assert.Equal("<SessionInfo />", sessionXml.OuterXml);

        // After those closed dialogs, a UI-thread exception is reported once, by the open one
        Assert.False(Run(sessionXml, persistXml,
            f => Application.OnThreadException(new Exception("later")),
            MessageBox("Unexpected error")));
    }

    [Fact]
    public void PortThatIsNotANumber()
    {
        XmlDocument persistXml = new XmlDocument();
        // A port that is not a number is expected to bring up the Unexpected error box, leave the
        // session panel shown and save nothing.
        Run(new XmlDocument(), persistXml,
            f =>
            {
                Type(f, "sesNameTextBox", "home");
                Type(f, "sesHostTextBox", "ftp.example");
                Type(f, "sesPortTextBox", "twenty-one");
                Click(f, "sesNextButton");
            },
            MessageBox("Unexpected error"),
            f => Assert.True(Find<Panel>(f, "sesPanel").Visible),
            f => Click(f, "sesCancelButton"));
        Assert.False(XmlHelper.PersistHasSessions(persistXml));
    }

    [Fact]
    public void TestButtonErrors()
    {
        // An empty host is refused before any connection; a port that is not a number is
        // reported and the dialog stays
        XmlDocument persistXml = new XmlDocument();
        Run(new XmlDocument(), persistXml,
            f =>
            {
                Type(f, "sesNameTextBox", "home");
                Click(f, "sesTestButton");
            },
            MessageBox("Add session error"),
            f =>
            {
                Type(f, "sesHostTextBox", "127.0.0.1");
                Type(f, "sesPortTextBox", "twenty-one");
                Click(f, "sesTestButton");
            },
            MessageBox("Unexpected error"),
            f =>
            {
                // The fields typed before the two error boxes are still there, so fixing the port
                // and clicking Next saves the session.
                Assert.Equal("home", Find<TextBox>(f, "sesNameTextBox").Text);
                Type(f, "sesPortTextBox", "21");
                Click(f, "sesNextButton");
            },
            f => Click(f, "pubCancelButton"));
        Assert.Equal(new[] { "home" }, Names(persistXml));
    }

    private static IEnumerable<String> Names(XmlDocument persistXml)
    {
        List<Session> sessions;
        XmlHelper.PersistLoadSessions(persistXml, out sessions);
        return sessions.Select(session => session.Name);
    }
}
