using System;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using WLPGFTPPlugin;

// Shows the dialog as the host does and works it through its own controls: each step runs on a
// timer tick against the topmost open form, the dialog or a message box over it.
static class Dialog
{
    public static Boolean Run(XmlDocument sessionXml, XmlDocument persistXml, params Action<Form>[] steps)
    {
        Int32 next = 0;
        Int32 waitedTicks = 0;
        Exception failure = null;
        System.Windows.Forms.Timer timer = null;
        Action<Exception> fail = delegate (Exception ex)
        {
            failure = failure ?? ex;
            next = steps.Length;
            for (Int32 i = Application.OpenForms.Count - 1; i >= 0; --i)
            {
                Application.OpenForms[i].Close();
            }
        };
        // Mono holds back a timer's ticks while its handler runs, so every step has a timer of
        // its own, started before the step so that it ticks inside a message box the step opens.
        Action schedule = null;
        schedule = delegate
        {
            System.Windows.Forms.Timer stepTimer = new System.Windows.Forms.Timer();
            stepTimer.Interval = 100;
            stepTimer.Tick += delegate
            {
                stepTimer.Dispose();
                Form top = Application.OpenForms[Application.OpenForms.Count - 1];
                schedule();
                try
                {
                    if (next < steps.Length)
                    {
                        steps[next++](top);
                        return;
                    }
                }
                catch (NotYet)
                {
                    --next;
                }
                catch (Exception ex)
                {
                    fail(ex);
                    return;
                }
                // Waits for what the step acts on, or after the last step for the dialog to close
                if (++waitedTicks >= 50)
                {
                    fail(new TimeoutException("Waited too long on the dialog, at step " + next));
                }
            };
            timer = stepTimer;
            stepTimer.Start();
        };
        schedule();
        try
        {
            Boolean result = ConfigForm.GetSessionInfo(null, sessionXml, persistXml);
            if (failure != null)
            {
                throw new Exception("A step failed", failure);
            }
            return result;
        }
        finally
        {
            timer.Dispose();
        }
    }

    public static T Find<T>(Form form, String name) where T : Control
    {
        return (T)form.Controls.Find(name, true)[0];
    }

    public static void Type(Form form, String name, String text)
    {
        Find<TextBox>(form, name).Text = text;
    }

    public static void Click(Form form, String name)
    {
        Find<Button>(form, name).PerformClick();
    }

    // A link label has no PerformClick, so its click is raised as the control raises it
    public static void ClickLink(Form form, String name)
    {
        LinkLabel link = Find<LinkLabel>(form, name);
        typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(link, new Object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
    }

    // Closes the message box on top after checking its title
    public static Action<Form> MessageBox(String title)
    {
        return delegate (Form box)
        {
            if (box is ConfigForm)
            {
                throw new NotYet();
            }
            if (box.Text != title)
            {
                throw new Exception("Expected the message box \"" + title + "\", found \"" + box.Text + "\"");
            }
            box.Close();
        };
    }

    private class NotYet : Exception
    {
    }

    // A session as the session panel saves it
    public static XmlDocument Persist(params String[] names)
    {
        XmlDocument persistXml = new XmlDocument();
        XmlHelper.PersistInitializeDocument(persistXml);
        foreach (String name in names)
        {
            Session session = new Session(name, name + ".example", 21);
            session.Directory = "photos";
            session.Username = name + "-user";
            session.Password = name + "-pass";
            XmlHelper.PersistUpdateSession(persistXml, session);
            XmlHelper.PersistStoreSelectedSession(persistXml, name);
        }
        return persistXml;
    }
}
