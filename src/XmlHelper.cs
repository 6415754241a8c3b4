using System;
using System.Collections.Generic;
using System.Xml;

namespace WLPGFTPPlugin
{
    // Reads and writes the sessions in the XML documents the host hands in
    public static class XmlHelper
    {
        // The persisted information XML: <FTPSessions SelectedSession="..."><Session .../>...</FTPSessions>
        private static readonly string persistRootElement = "FTPSessions";
        private static readonly string persistSessionElement = "Session";
        private static readonly string persistSessionsPath = "/*/" + persistSessionElement;
        private static readonly string selectedSessionAttribute = "SelectedSession";

        // The session info XML: <SessionInfo><FTPSession .../></SessionInfo>
        private static readonly string sessionRootElement = "SessionInfo";
        private static readonly string sessionElement = "FTPSession";

        #region Persisted Information

        // Checks whether at least one session is saved
        public static Boolean PersistHasSessions(XmlDocument doc)
        {
            return (doc.SelectSingleNode(persistSessionsPath) != null);
        }

        // Makes a document with no sessions ready to hold them
        public static void PersistInitializeDocument(XmlDocument doc)
        {
            if (doc.DocumentElement == null)
            {
                doc.AppendChild(doc.CreateElement(persistRootElement));
            }
        }

        // Loads every saved session, in the order saved
        public static void PersistLoadSessions(XmlDocument doc, out List<Session> sessions)
        {
            sessions = new List<Session>();
            foreach (XmlElement element in doc.SelectNodes(persistSessionsPath))
            {
                sessions.Add(ReadSession(element));
            }
        }

        // Loads the session of the given name, null when there is none
        public static void PersistLoadSession(XmlDocument doc, String name, out Session session)
        {
            XmlElement element = FindSession(doc, name);
            session = (element == null) ? null : ReadSession(element);
        }

        public static Boolean PersistExistsSession(XmlDocument doc, String name)
        {
            return (FindSession(doc, name) != null);
        }

        // Replaces the session of the same name in place, or adds it
        public static void PersistUpdateSession(XmlDocument doc, Session session)
        {
            XmlElement element = FindSession(doc, session.Name);
            if (element == null)
            {
                element = doc.CreateElement(persistSessionElement);
                doc.DocumentElement.AppendChild(element);
            }
            WriteSession(element, session);
        }

        public static void PersistRemoveSession(XmlDocument doc, String name)
        {
            XmlElement element = FindSession(doc, name);
            if (element != null)
            {
                element.ParentNode.RemoveChild(element);
            }
        }

        public static void PersistStoreSelectedSession(XmlDocument doc, String name)
        {
            doc.DocumentElement.SetAttribute(selectedSessionAttribute, name);
        }

        // Loads the selected session name, "" when none
        public static void PersistLoadSelectedSession(XmlDocument doc, out String name)
        {
            name = doc.DocumentElement.GetAttribute(selectedSessionAttribute);
        }

        // Names may hold any character, so they are compared rather than put into an XPath
        private static XmlElement FindSession(XmlDocument doc, String name)
        {
            foreach (XmlElement element in doc.SelectNodes(persistSessionsPath))
            {
                if (element.GetAttribute("Name") == name)
                {
                    return element;
                }
            }
            return null;
        }

        #endregion

        #region Session Information

        // Stores the session to publish to, replacing any stored before
        public static void SessionStoreFTPSession(XmlDocument doc, Session session)
        {
            if (doc.DocumentElement == null)
            {
                doc.AppendChild(doc.CreateElement(sessionRootElement));
            }
            XmlElement element = doc.DocumentElement[sessionElement];
            if (element == null)
            {
                element = doc.CreateElement(sessionElement);
                doc.DocumentElement.AppendChild(element);
            }
            WriteSession(element, session);
        }

        #endregion

        // Every field is an attribute, kept exactly as entered
        private static void WriteSession(XmlElement element, Session session)
        {
            element.SetAttribute("Name", session.Name);
            element.SetAttribute("Host", session.Host);
            element.SetAttribute("Port", XmlConvert.ToString(session.Port));
            element.SetAttribute("Directory", session.Directory);
            element.SetAttribute("Username", session.Username);
            element.SetAttribute("Password", session.Password);
            element.SetAttribute("Proxy", XmlConvert.ToString(session.Proxy));
        }

        private static Session ReadSession(XmlElement element)
        {
            Session session = new Session(element.GetAttribute("Name"), element.GetAttribute("Host"),
                XmlConvert.ToInt32(element.GetAttribute("Port")));
            session.Directory = element.GetAttribute("Directory");
            session.Username = element.GetAttribute("Username");
            session.Password = element.GetAttribute("Password");
            session.Proxy = XmlConvert.ToBoolean(element.GetAttribute("Proxy"));
            return session;
        }
    }
}
