/*
 * Integration tests that drive each service operation through the generated client, set up or
 * clear database tables with direct SQL, and read back stored rows or mail files. Call turns the
 * event-based asynchronous API into a blocking call: the test lambda subscribes the handler it is
 * given and starts the operation, and that handler keeps the event arguments and signals a
 * ManualResetEvent. Sql runs a statement on its own connection and returns the rows. Tests that
 * touch Contact or Meeting first delete from that table, so they rely on having the table to
 * themselves while they run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using MeetingSchedule.ServiceReference1;
using Xunit;

namespace MeetingSchedule.Tests
{
    // Calls the service started by ./start.sh through the generated proxy, as the example does.
    public class ServiceTests
    {
        // the database of Web.config's "ConnectionString": the SQL Server stand-in
        const string ConnectionString = "Data Source=127.0.0.1,1433;Initial Catalog=MeetingSchedule;User ID=scheduler;Password=scheduler";

        /// <summary>
        /// The lambda must both attach the handler to the right Completed event and start the
        /// matching operation; if either is missing, the wait times out.
        /// </summary>
        static T Call<T>(Action<Service1Client, EventHandler<T>> start) where T : AsyncCompletedEventArgs
        {
            T completed = null;
            ManualResetEvent done = new ManualResetEvent(false);
            start(new Service1Client(), (sender, e) => { completed = e; done.Set(); });
            // A 60 second limit turns a call that never completes into a failed assertion instead
            // of a hung test run.
            Assert.True(done.WaitOne(TimeSpan.FromSeconds(60)), "no Completed event");
            return completed;
        }

        static DataTable Sql(string text, params object[] values)
        {
            using (SqlConnection cn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = new SqlCommand(text, cn);
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                DataTable dt = new DataTable();
                // Fill opens and closes the connection itself, and the using block disposes it
                // afterwards.
                new SqlDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        [Fact]
        public void DoWork_completes_without_error()
        {
            AsyncCompletedEventArgs e = Call<AsyncCompletedEventArgs>((c, h) => { c.DoWorkCompleted += h; c.DoWorkAsync(); });
            Assert.Null(e.Error);
        }

        [Fact]
        public void fetchContacts_returns_each_contact_with_its_four_fields()
        {
            Sql("delete from Contact");
            Sql("insert into Contact values(@p0,@p1,@p2,@p3)", "Ada", "Lovelace", "12 St James Sq, London", "ada@example.org");
            Sql("insert into Contact values(@p0,@p1,@p2,@p3)", "Alan", "Turing", "Bletchley Park", "alan@example.org");

            fetchContactsCompletedEventArgs e = Call<fetchContactsCompletedEventArgs>((c, h) => { c.fetchContactsCompleted += h; c.fetchContactsAsync(); });

            // Results are sorted before they are compared, so the check does not depend on row
            // order; the expected array is already in that sorted order.
            Assert.Equal(new[] { "Ada|Lovelace|12 St James Sq, London|ada@example.org", "Alan|Turing|Bletchley Park|alan@example.org" },
                e.Result.Select(k => k.FName + "|" + k.LName + "|" + k.Address + "|" + k.Email).OrderBy(k => k));
        }

        [Fact]
        public void fetchContacts_returns_an_empty_list_when_there_are_no_contacts()
        {
            Sql("delete from Contact");

            fetchContactsCompletedEventArgs e = Call<fetchContactsCompletedEventArgs>((c, h) => { c.fetchContactsCompleted += h; c.fetchContactsAsync(); });

            Assert.Empty(e.Result);
        }

        [Fact]
        public void saveSchedule_stores_the_meeting()
        {
            // Clearing the table first means exactly one row should exist after the call, which
            // Assert.Single enforces.
            Sql("delete from Meeting");
            DateTime start = new DateTime(2026, 12, 15, 9, 30, 0), end = new DateTime(2026, 12, 15, 10, 45, 0);

            saveScheduleCompletedEventArgs e = Call<saveScheduleCompletedEventArgs>((c, h) =>
            {
                c.saveScheduleCompleted += h;
                c.saveScheduleAsync("Quarterly review", "Room 4", start, end, "ada@example.org", "Bring the numbers");
            });

            Assert.Equal("Record is saved successfully, Thanks for submitting schedule for meeting.", e.Result);
            DataRow row = Assert.Single(Sql("select Title,Location,StartTime,EndTime,Contact,Details,CreatedDate from Meeting").Rows.Cast<DataRow>());
            Assert.Equal(new[] { "Quarterly review", "Room 4", "ada@example.org", "Bring the numbers" },
                new[] { row["Title"], row["Location"], row["Contact"], row["Details"] });
            // The casts require StartTime and EndTime to come back as strings; parsing them must
            // give back the exact values that were sent.
            Assert.Equal(start, DateTime.Parse((string)row["StartTime"]));
            Assert.Equal(end, DateTime.Parse((string)row["EndTime"]));
            // CreatedDate must fall within the five minutes before this check, which shows it was
            // stamped when the meeting was saved.
            Assert.InRange(DateTime.Parse((string)row["CreatedDate"]), DateTime.Now.AddMinutes(-5), DateTime.Now);
        }

        [Fact]
        public void sendmail_delivers_the_encoded_details_and_location_to_the_contact()
        {
            // A fresh Guid makes the address unique, so only this run's message can match, even if
            // MAIL_DIR still holds earlier mail.
            string contact = "ada." + Guid.NewGuid().ToString("N") + "@example.org";

            sendmailCompletedEventArgs e = Call<sendmailCompletedEventArgs>((c, h) =>
            {
                c.sendmailCompleted += h;
                c.sendmailAsync("Quarterly review", "Room <4>", contact, "Bring \"Q4\" & charts");
            });

            Assert.Equal("An Email is send to all recipents for the meeting schedule", e.Result);
            string message = Assert.Single(Directory.GetFiles(Environment.GetEnvironmentVariable("MAIL_DIR"))
                .Select(File.ReadAllText), m => m.Contains("To: " + contact));
            // The quotes and ampersand must appear in their HTML-encoded form, not as raw text.
            Assert.Contains(WebUtility.HtmlEncode("Bring \"Q4\" & charts"), message);
            Assert.Contains("Location:-" + WebUtility.HtmlEncode("Room <4>"), message);
        }

        [Fact]
        public void sendmail_addresses_every_contact_of_a_comma_separated_list()
        {
            string id = Guid.NewGuid().ToString("N"), contacts = "ada." + id + "@example.org, alan." + id + "@example.org";

            sendmailCompletedEventArgs e = Call<sendmailCompletedEventArgs>((c, h) =>
            {
                c.sendmailCompleted += h;
                c.sendmailAsync("Quarterly review", "Room 4", contacts, "Bring the numbers");
            });

            Assert.Equal("An Email is send to all recipents for the meeting schedule", e.Result);
            // The trailing CRLF requires the whole comma-separated list to appear unchanged as one
            // complete To header in a single message.
            Assert.Single(Directory.GetFiles(Environment.GetEnvironmentVariable("MAIL_DIR")).Select(File.ReadAllText),
                m => m.Contains("To: " + contacts + "\r\n"));
        }

        [Fact]
        public void sendmail_without_a_contact_returns_the_error_text()
        {
            sendmailCompletedEventArgs e = Call<sendmailCompletedEventArgs>((c, h) =>
            {
                c.sendmailCompleted += h;
                c.sendmailAsync("Quarterly review", "Room 4", "", "Bring the numbers");
            });

            // Only the prefix is checked, because the rest of the text can vary.
            Assert.StartsWith("Error Sending Email Please Try again", e.Result);
        }
    }
}
