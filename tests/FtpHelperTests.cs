/*
 * Starts a pyftpdlib FTP server through python3, serving a new temporary directory to alice with
 * password secret, and checks what FTPTest returns for a good login, a wrong password, a missing
 * directory and a closed port. xunit makes a new instance for each test, so each test gets its own
 * server and directory.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using WLPGFTPPlugin;
using Xunit;

// The Test button's connection against Debian's FTP server, started on a free loopback port
public class FtpHelperTests : IDisposable
{
    private readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    private readonly int port = FreePort();
    private readonly Process server;

    public FtpHelperTests()
    {
        // The photos subdirectory is the one a good session lists.
        Directory.CreateDirectory(Path.Combine(root, "photos"));
        server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
            String.Format("-m pyftpdlib -i 127.0.0.1 -p {0} -u alice -P secret -d {1}", port, root))
        {
            UseShellExecute = false,
            RedirectStandardError = true,
        });
        // Standard error is read asynchronously and its lines are dropped, so the server never
        // blocks on a full pipe.
        server.ErrorDataReceived += delegate { };
        server.BeginErrorReadLine();
        // Connects every 100 ms until the server accepts; after 100 failed tries the filter no
        // longer matches and the SocketException fails the test.
        for (int tries = 0; ; ++tries)
        {
            try
            {
                new TcpClient("127.0.0.1", port).Close();
                break;
            }
            catch (SocketException) when (tries < 100)
            {
                Thread.Sleep(100);
            }
        }
    }

    public void Dispose()
    {
        server.Kill();
        server.WaitForExit();
        Directory.Delete(root, true);
    }

    [Fact]
    public void FTPTestReportsTheServersAnswer()
    {
        FtpStatusCode code;
        string description;
        Assert.True(FtpHelper.FTPTest(LocalSession("photos", "secret"), out code, out description));

        Assert.False(FtpHelper.FTPTest(LocalSession("photos", "wrong"), out code, out description));
        Assert.Equal(FtpStatusCode.NotLoggedIn, code);
        Assert.Contains("530", description);

        Assert.False(FtpHelper.FTPTest(LocalSession("nowhere", "secret"), out code, out description));
        Assert.Equal(FtpStatusCode.ActionNotTakenFileUnavailable, code);

        // FreePort releases its port at once, so no server answers there: the code is Undefined
        // and the description is the error's message.
        Session closed = new Session("closed", "127.0.0.1", FreePort());
        Assert.False(FtpHelper.FTPTest(closed, out code, out description));
        Assert.Equal(FtpStatusCode.Undefined, code);
        Assert.NotEmpty(description);
    }

    // A session as the session panel makes it
    private Session LocalSession(string directory, string password)
    {
        Session session = new Session("local", "127.0.0.1", port);
        session.Directory = directory;
        session.Username = "alice";
        session.Password = password;
        return session;
    }

    /// <summary>
    /// Binding to port 0 makes the system choose an unused loopback port, which is read and then
    /// released.
    /// </summary>
    private static int FreePort()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int free = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return free;
    }
}
