/*
 * A modal wizard dialog that lets the user pick, add, edit, remove and test FTP sessions kept in a
 * persisted XML document, then writes the chosen session with the entered credentials into a
 * second session XML document. GetSessionInfo creates the form, hands it both documents and
 * returns true only when the dialog ends with OK, which only the publish button sets. Four panels
 * share one window; ShowPanel hides them all, shows one and rebinds the Accept and Cancel buttons.
 * The selected session name stored in persistXml is the state that passes between panels: the
 * session and publish panels read it, while the next, edit, remove and publish handlers write it.
 * Unhandled exceptions on the UI thread end the dialog as cancelled.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using System.Xml;

namespace WLPGFTPPlugin
{
    public partial class ConfigForm : Form
    {
        // The session info provider using XML format
        private XmlDocument sessionXml;

        // The persisted information XML
        private XmlDocument persistXml;

        // Flag to indicate session edit mode
        private bool sesEditMode;

        // Message strings
        private static readonly string sessionAddError = "You must specify at least session name and host";
        private static readonly string sessionAddErrorTitle = "Add session error";
        /// <summary>
        /// {0} is filled with the trimmed session name in getSession.
        /// </summary>
        private static readonly string sessionExistsError = "A ssesion with name {0} already exists!";
        private static readonly string sessionExistsErrorTitle = "Session exists error";
        private static readonly string sessionTestSuccess = "Connection successful";
        private static readonly string sessionTestSuccessTitle = "Test connection";
        /// <summary>
        /// {0} receives the FtpStatusCode from FtpHelper.FTPTest and {1} its description, each on
        /// its own tab-indented line.
        /// </summary>
        private static readonly string sessionTestFailure = "Connection unsuccessful\r\n\tCode: {0}\r\n\tDescription: {1}";
        private static readonly string sessionTestFailureTitle = "Test connection";
        /// <summary>
        /// {0} is the exception message when ShowPublishPanel fails after the cover panel's Next
        /// button.
        /// </summary>
        private static readonly string initializePubPanelFailure = "Failed to initialize the publishing panel with the following error:\r\n\t{0}.";
        private static readonly string initializePubPanelFailureTitle = "Initialization Failure";
        private static readonly string generalFailure = "A problem has occurred in this application:\r\n\r\n\t{0}.";
        private static readonly string generalFailureTitle = "Unexpected error";
        private static readonly string applicationThreadException = "A problem has occurred in this application:\r\n\r\n\t{0}.";
        private static readonly string applicationThreadExceptionTitle = "Unexpected error";

        // The configuration panels
        private enum ConfigPanel
        {
            Cover = 0,
            Session = 1,
            Publish = 2,
            PrivacyPolicy = 3,
        }

        // Gets the session info
        public static Boolean GetSessionInfo(IWin32Window parent, XmlDocument sessionXml, XmlDocument persistXml)
        {
            // The using block disposes the form after ShowDialog returns, which also runs the
            // Dispose override that detaches the ThreadException handler.
            using (ConfigForm configForm = new ConfigForm())
            {
                // Both documents are handed over as they are; no copy is made here, so the
                // XmlHelper calls in this form work on the caller's objects.
                configForm.sessionXml = sessionXml;
                configForm.persistXml = persistXml;

                // True only when the dialog result is OK, which pubPublishButton_Click sets; the
                // Cancel buttons, the ThreadException handler and closing the window give false.
                return (configForm.ShowDialog(parent) == DialogResult.OK);
            }
        }

        // Private constructor, the form is shown through GetSessionInfo
        private ConfigForm()
        {
            // Subscribes to the application-wide ThreadException event, so any unhandled exception
            // raised on the UI thread while this dialog is open shows a message and cancels it.
            // Dispose unsubscribes.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(ConfigForm_ThreadException);
            InitializeComponent();
        }

        /// <summary>
        /// Registered in the constructor for Application.ThreadException; reports the message and
        /// ends the dialog so that GetSessionInfo returns false.
        /// </summary>
        private void ConfigForm_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            MessageBox.Show(String.Format(applicationThreadException, e.Exception.Message), applicationThreadExceptionTitle,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            DialogResult = DialogResult.Cancel;
            Close();
        }

        // The load event handler
        private void ConfigForm_Load(object sender, EventArgs e)
        {
            // Load runs after GetSessionInfo has set persistXml, so the document can be read here;
            // the constructor could not read it.
            if (XmlHelper.PersistHasSessions(persistXml))
            {
                // If the persisted xml contains any FTP session
                ShowPublishPanel();
            }
            else
            {
                // Initialize "Add Ftp Session" inside the persist xml
                XmlHelper.PersistInitializeDocument(persistXml);
                // false selects add mode, so the session panel starts with blank fields and port
                // 21.
                ShowSessionPanel(false);
            }
        }

        #region Panel Navigation

        // Displays the specified configuration panel
        private void ShowPanel(ConfigPanel panel)
        {
            // Use SuspendLayout so that flickering is eliminated when we do the show and hide
            this.SuspendLayout();

            // Hide all the configuration panels
            coverPanel.Hide();
            sesPanel.Hide();
            pubPanel.Hide();
            priPanel.Hide();

            // Set the appropriate accept button
            switch (panel)
            {
                case ConfigPanel.Cover:
                    this.AcceptButton = this.coverNextButton;
                    this.CancelButton = this.coverCancelButton;
                    coverPanel.Show();
                    coverNextButton.Focus();
                    break;
                case ConfigPanel.Session:
                    // A button assigned as CancelButton closes the modal form with
                    // DialogResult.Cancel, so Cancel here ends the whole dialog rather than
                    // returning to the publish panel.
                    this.AcceptButton = this.sesNextButton;
                    this.CancelButton = this.sesCancelButton;
                    sesPanel.Show();
                    // Focus goes to the host box rather than the name box, which is disabled in
                    // edit mode.
                    sesHostTextBox.Focus();
                    break;
                case ConfigPanel.Publish:
                    this.AcceptButton = this.pubPublishButton;
                    this.CancelButton = this.pubCancelButton;
                    pubPanel.Show();
                    pubPublishButton.Focus();
                    break;
                case ConfigPanel.PrivacyPolicy:
                    this.AcceptButton = this.priCloseButton;
                    // No cancel button is bound here, so Escape does nothing on the privacy panel;
                    // the only way back is priCloseButton.
                    this.CancelButton = null;
                    priPanel.Show();
                    priCloseButton.Focus();
                    break;
                default:
                    break;
            }

            // Use ResumeLayout() to enable the layout logic again, and to execute
            // any pending layout requests
            this.ResumeLayout();
        }

        #endregion

        #region Cover Panel Event Handlers

        private void coverNextButton_Click(object sender, EventArgs e)
        {
            // Disable the next button until the wizard finishes the publish
            coverNextButton.Enabled = false;
            // Refresh repaints the disabled button at once, because the work below runs on the UI
            // thread before any paint message would be handled.
            coverNextButton.Refresh();

            // Initialize the publish panel
            try
            {
                // PopulateSessions throws when persistXml holds no sessions, before ShowPanel
                // runs, so the catch reports it and the cover panel stays shown.
                ShowPublishPanel();
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format(initializePubPanelFailure, ex.Message),
                    initializePubPanelFailureTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Re-enabled in every case, including after a successful switch to the publish
                // panel.
                coverNextButton.Enabled = true;
            }
        }

        #endregion

        #region Add/Edit Session Panel Event Handlers

        // Displays and initializes the session panel for editing or adding new
        private void ShowSessionPanel(bool edit)
        {
            // Set the edit mode
            sesEditMode = edit;

            // InitSessionPanel reads sesEditMode, so the flag must be set first.
            InitSessionPanel();
            ShowPanel(ConfigPanel.Session);
        }

        // Initializes the session panel
        private void InitSessionPanel()
        {
            String selSes;
            // Both lookups run in add and edit mode, but only edit mode uses ses: the session
            // named by the stored selection, which pubEditLink_LinkClicked writes just before.
            XmlHelper.PersistLoadSelectedSession(persistXml, out selSes);
            Session ses;
            XmlHelper.PersistLoadSession(persistXml, selSes, out ses);

            // The name cannot change while editing; getSession skips the uniqueness check in edit
            // mode, so the name it returns is the one being edited.
            sesNameTextBox.Enabled = !sesEditMode;
            if (sesEditMode)
            {
                sesTitleLabel.Text = "Edit FTP session";
                sesNameTextBox.Text = ses.Name;
                sesHostTextBox.Text = ses.Host;
                sesPortTextBox.Text = ses.Port.ToString();
                sesDirectoryTextBox.Text = ses.Directory;
                sesUserTextBox.Text = ses.Username;
                sesPassTextBox.Text = ses.Password;
                sesProxyCheckBox.Checked = ses.Proxy;
            }
            else
            {
                sesTitleLabel.Text = "Add FTP session";
                sesNameTextBox.Text = "";
                sesHostTextBox.Text = "";
                // Default FTP control port, matching the designer's initial text.
                sesPortTextBox.Text = "21";
                sesDirectoryTextBox.Text = "";
                sesUserTextBox.Text = "";
                sesPassTextBox.Text = "";
                sesProxyCheckBox.Checked = false;
            }
        }

        // Gets the session for testing or saving
        private Session getSession()
        {
            // All fields are required, so check at least name and host are specified
            if (String.IsNullOrEmpty(sesNameTextBox.Text.Trim()) || String.IsNullOrEmpty(sesHostTextBox.Text.Trim()))
            {
                MessageBox.Show(sessionAddError, sessionAddErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Callers treat null as a failed check and leave the panel open with the user's
                // input unchanged.
                return null;
            }

            // Check name is unique
            if (!sesEditMode && XmlHelper.PersistExistsSession(persistXml, sesNameTextBox.Text.Trim()))
            {
                // Reached only in add mode; for example, adding a second session called "home"
                // shows "... with name home already exists!" and returns null.
                MessageBox.Show(String.Format(sessionExistsError, sesNameTextBox.Text.Trim()), sessionExistsErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

            // Create the new one
            Session session = new Session(sesNameTextBox.Text.Trim(), sesHostTextBox.Text.Trim(), Int32.Parse(sesPortTextBox.Text.Trim()));
            // The port was parsed above with Int32.Parse, so an empty or non-numeric port box
            // throws FormatException out of getSession, which both button handlers catch and
            // report as a general failure.
            session.Directory = sesDirectoryTextBox.Text.Trim();
            session.Username = sesUserTextBox.Text.Trim();
            // Unlike the other fields, the password is not trimmed and keeps any leading or
            // trailing spaces.
            session.Password = sesPassTextBox.Text;
            session.Proxy = sesProxyCheckBox.Checked;

            return session;
        }

        /// <summary>
        /// Validates the fields, saves the session into persistXml, makes it the selected session
        /// and moves to the publish panel, which then selects it in the list.
        /// </summary>
        private void sesNextButton_Click(object sender, EventArgs e)
        {
            // Disable the next button until the wizard finishes the publish
            sesNextButton.Enabled = false;
            sesNextButton.Refresh();

            // Add Ftp Session
            try
            {
                Session ses = getSession();
                if (ses == null)
                {
                    sesNextButton.Enabled = true;
                    return;
                }

                // Update/add the session information
                XmlHelper.PersistUpdateSession(persistXml, ses);

                // Store selected session
                XmlHelper.PersistStoreSelectedSession(persistXml, ses.Name);

                // Initialize the publish panel
                ShowPublishPanel();
            }
            catch (Exception ex)
            {
                // Parsing, XML update and ShowPublishPanel failures all land here; the session
                // panel stays shown, although persistXml may already hold the update if a later
                // step threw.
                MessageBox.Show(String.Format(generalFailure, ex.Message),
                    generalFailureTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                sesNextButton.Enabled = true;
            }
        }

        /// <summary>
        /// Builds a session from the current fields without storing it, so a test never changes
        /// persistXml, and reports FtpHelper.FTPTest's result.
        /// </summary>
        private void sesTestButton_Click(object sender, EventArgs e)
        {
            // Disable the test button until the operation is done
            sesTestButton.Enabled = false;
            sesTestButton.Refresh();

            // Test FTP connection
            try
            {
                Session ses = getSession();
                if (ses == null)
                {
                    sesTestButton.Enabled = true;
                    return;
                }

                FtpStatusCode statusCode;
                String statusDesc;
                // statusCode and statusDesc are shown only when success is false.
                Boolean success = FtpHelper.FTPTest(ses, out statusCode, out statusDesc);
                if (success)
                {
                    MessageBox.Show(sessionTestSuccess, sessionTestSuccessTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(String.Format(sessionTestFailure, statusCode, statusDesc),
                        sessionTestFailureTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format(generalFailure, ex.Message),
                    generalFailureTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                sesTestButton.Enabled = true;
            }
        }

        #endregion

        #region Publish Panel Event Handlers

        /// <summary>
        /// The list is rebuilt from persistXml on every show, so sessions added, edited or removed
        /// on other panels appear.
        /// </summary>
        private void ShowPublishPanel()
        {
            InitPublishPanel();
            ShowPanel(ConfigPanel.Publish);
        }

        private void InitPublishPanel()
        {
            String selSes;
            // Read before PopulateSessions, which clears and refills the combo box.
            XmlHelper.PersistLoadSelectedSession(persistXml, out selSes);
            PopulateSessions();
            // If the stored name is empty or matches no session, nothing is selected here.
            SelectSession(selSes);
        }

        // Populate sessions
        private void PopulateSessions()
        {
            // Clear all sessions
            pubSessionComboBox.Items.Clear();

            // Populate sessions
            List<Session> sessions;
            XmlHelper.PersistLoadSessions(persistXml, out sessions);
            foreach (Session ses in sessions)
            {
                pubSessionComboBox.Items.Add(ses);
            }
            // The check runs before the trailing entry is added, so an empty persistXml throws
            // instead of showing a list that holds only the add entry.
            if (pubSessionComboBox.Items.Count == 0)
            {
                throw new Exception("No sessions found");
            }
            // This final item is a plain string, not a Session; SelectSession and the publish and
            // link handlers rely on it being last and on the as-Session cast giving null for it.
            pubSessionComboBox.Items.Add("Add FTP session...");
        }

        // Select session
        private void SelectSession(String name)
        {
            // Select the current session
            for (int i = 0; i < pubSessionComboBox.Items.Count - 1; ++i)
            {
                // The loop stops one short of the end, so this cast never meets the trailing
                // string entry.
                Session ses = (Session)pubSessionComboBox.Items[i];
                if (ses.Name == name)
                {
                    // The loop does not stop at a match, so if names repeat the last match is
                    // selected.
                    pubSessionComboBox.SelectedIndex = i;
                }
            }
        }

        private void pubPublishButton_Click(object sender, EventArgs e)
        {
            // Disable the publish button until the wizard finishes the publish
            pubPublishButton.Enabled = false;
            pubPublishButton.Refresh();

            // With the add entry or no item selected, ses is null and neither document is written,
            // while the dialog result below is still set.
            Session ses = pubSessionComboBox.SelectedItem as Session;
            if (ses != null)
            {
                // Create new session with unique metainfo from the prototype
                Session session = new Session(ses);
                // The copy carries the credentials typed on this panel, so they reach sessionXml
                // but are not written back to the session stored in persistXml.
                session.Username = pubUsernameTextBox.Text.Trim();
                session.Password = pubPasswordTextBox.Text;

                // Persist the session with user specified one
                XmlHelper.SessionStoreFTPSession(sessionXml, session);

                // Store selected session
                XmlHelper.PersistStoreSelectedSession(persistXml, session.Name);
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void pubPrivacyLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Show privacy statement panel
            ShowPanel(ConfigPanel.PrivacyPolicy);
        }

        private void pubRemoveLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Session session = pubSessionComboBox.SelectedItem as Session;
            if (session != null)
            {
                // Clearing the stored selection means the next InitPublishPanel selects nothing
                // until the user picks a session.
                XmlHelper.PersistRemoveSession(persistXml, session.Name);
                XmlHelper.PersistStoreSelectedSession(persistXml, "");
                pubSessionComboBox.Items.RemoveAt(pubSessionComboBox.SelectedIndex);
                // Index 0 is the first remaining session or, when the last session was removed,
                // the add entry; that selection change then opens the add session panel.
                pubSessionComboBox.SelectedIndex = 0;
            }
        }

        private void pubSessionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Session ses = pubSessionComboBox.SelectedItem as Session;
            if (ses != null)
            {
                pubUsernameTextBox.Text = ses.Username;
                pubPasswordTextBox.Text = ses.Password;
            }
            else if (pubSessionComboBox.SelectedIndex == pubSessionComboBox.Items.Count - 1)
            {
                // Choosing the trailing entry switches to the add session panel;
                // sesNextButton_Click returns here through ShowPublishPanel, which rebuilds the
                // list.
                ShowSessionPanel(false);
            }
        }

        private void pubEditLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Session ses = pubSessionComboBox.SelectedItem as Session;
            if (ses != null)
            {
                // Stored first because InitSessionPanel loads the session to edit from the stored
                // selection, not from the combo box.
                XmlHelper.PersistStoreSelectedSession(persistXml, ses.Name);
                ShowSessionPanel(true);
            }
        }

        #endregion

        #region Privacy Information Event Handlers

        /// <summary>
        /// Rebuilds the publish panel from persistXml rather than only unhiding it, so the stored
        /// selection is applied again.
        /// </summary>
        private void priCloseButton_Click(object sender, EventArgs e)
        {
            // Go back to publish panel
            ShowPublishPanel();
        }

        #endregion
    }
}
