using System;

namespace WLPGFTPPlugin
{
    // An FTP session: where to publish and as whom
    public class Session
    {
        // The name is the key sessions are stored and looked up by
        private String name;
        private String host;
        private Int32 port;

        public Session(String name, String host, Int32 port)
        {
            this.name = name;
            this.host = host;
            this.port = port;
        }

        // Copies every field of the prototype
        public Session(Session session)
            : this(session.name, session.host, session.port)
        {
            Directory = session.Directory;
            Username = session.Username;
            Password = session.Password;
            Proxy = session.Proxy;
        }

        public String Name
        {
            get { return name; }
        }

        public String Host
        {
            get { return host; }
        }

        public Int32 Port
        {
            get { return port; }
        }

        public String Directory { get; set; }

        public String Username { get; set; }

        public String Password { get; set; }

        // Use the system's default proxy
        public Boolean Proxy { get; set; }

        // The session combo box shows the session by its name
        public override String ToString()
        {
            return name;
        }
    }
}
