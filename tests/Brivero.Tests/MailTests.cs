/*
 * Runs Mail.Send against a small SMTP responder on a loopback TCP listener. The listener's address
 * and port are written into the assembly's settings object through reflection. One test starts the
 * listener, points the settings at it and checks the conversation a background task records. The
 * other test binds a port, releases it, and expects Send to fail with SmtpException. Both tests
 * write the same Default settings object, so each one sets both values itself.
 */
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace Brivero.Tests
{
    // 012: Mail.Send hands the message to the SMTP server its MailServer/MailPort settings name
    // (set here to a listener of the test on this machine).
    public class MailTests
    {
        [Fact]
        public void Send_DeliversTheMessageToTheConfiguredSmtpServer()
        {
            // Port 0 lets the system pick a free port, which is read from LocalEndpoint after
            // Start.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // The settings class is found by name and its indexer overrides MailServer and
            // MailPort for this process; Save is never called.
            var settings = (ApplicationSettingsBase)typeof(Mail).Assembly.GetType("Brivero.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["MailServer"] = "127.0.0.1";
            settings["MailPort"] = ((IPEndPoint)listener.LocalEndpoint).Port;
            // The responder runs on its own task so that waiting for a connection doesn't block
            // the thread that calls Send.
            var received = Task.Run(() => AcceptOneMessage(listener));

            var mail = new Mail { Subject = "Plan saved", Message = "All blocks saved." };
            mail.SetSender(Mail.SendFrom.BriveroEnergy);
            mail.AddToSemicolonSeparated("planner@example.com; ops@example.com");
            mail.Send();

            // Waits at most 10 seconds for the session to end, so a stuck client fails the test
            // instead of hanging it.
            Assert.True(received.Wait(10000));
            listener.Stop();
            // The second entry, which follows a semicolon and a space, reaching RCPT TO on its own
            // shows the list was split into separate recipients.
            Assert.Contains("RCPT TO:<ops@example.com>", received.Result);
            Assert.Contains("Subject: Plan saved", received.Result);
            Assert.Contains("All blocks saved.", received.Result);
        }

        [Fact]
        public void Send_ThrowsWhenTheSmtpServerCannotBeReached()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // Stopping the listener leaves a port that is very likely closed, so the connection
            // should be refused.
            listener.Stop();
            var settings = (ApplicationSettingsBase)typeof(Mail).Assembly.GetType("Brivero.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["MailServer"] = "127.0.0.1";
            settings["MailPort"] = port;

            var mail = new Mail { Subject = "Plan saved", Message = "All blocks saved." };
            mail.AddToSemicolonSeparated("planner@example.com");

            Assert.Throws<SmtpException>(() => mail.Send());
        }

        /// <summary>
        /// Plays the server side of one SMTP session. It greets with 220, answers DATA with 354 and
        /// QUIT with 221, and answers every other command with 250. It returns each line it
        /// received, headers and body included, as one string.
        /// </summary>
        static string AcceptOneMessage(TcpListener listener)
        {
            using (var client = listener.AcceptTcpClient())
            using (var stream = client.GetStream())
            {
                var reader = new StreamReader(stream, Encoding.ASCII);
                // AutoFlush sends each reply at once and the line ending is CRLF; without them the
                // client would wait for a reply still held in the buffer.
                var writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                var log = new StringBuilder();
                writer.WriteLine("220 localhost");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    log.AppendLine(line);
                    var command = line.ToUpperInvariant();
                    if (command.StartsWith("DATA"))
                    {
                        writer.WriteLine("354 end with .");
                        // The message ends at a line holding a single dot, which is not logged.
                        while ((line = reader.ReadLine()) != null && line != ".")
                            log.AppendLine(line);
                        writer.WriteLine("250 queued");
                    }
                    else if (command.StartsWith("QUIT"))
                    {
                        writer.WriteLine("221 bye");
                        // Leaving after QUIT lets the using blocks close the connection and return
                        // the log.
                        break;
                    }
                    else
                        writer.WriteLine("250 ok");
                }
                return log.ToString();
            }
        }
    }
}
