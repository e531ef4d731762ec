/*
 * Runs the service's four operations in a fixed order from the console, each started
 * asynchronously through the generated client and awaited before the next one begins. Main
 * subscribes a handler to each Completed event, starts the call and then blocks on the shared
 * AutoResetEvent. Every handler ends in Print, which writes one line and signals that event so
 * Main can move on.
 */
using System;
using System.ComponentModel;
using System.Threading;
using MeetingSchedule.ServiceReference1;

namespace MeetingSchedule.Example
{
    // Calls each operation of the started service through the generated proxy and prints its answer.
    class Program
    {
        /// <summary>
        /// Shared by Main and Print; it resets itself after each WaitOne, so every following wait
        /// blocks until the next Print.
        /// </summary>
        static readonly AutoResetEvent completed = new AutoResetEvent(false);

        static int Main(string[] args)
        {
            if (args.Length != 6)
            {
                Console.Error.WriteLine("usage: MeetingSchedule.Example.exe AGENDA LOCATION START END CONTACT_EMAIL DETAILS");
                // Exit code 2 marks wrong usage; a normal run returns 0.
                return 2;
            }
            string agenda = args[0], location = args[1], contact = args[4], details = args[5];
            // DateTime.Parse throws on text it cannot read, so a bad START or END stops the
            // program before any call is made.
            DateTime start = DateTime.Parse(args[2]), end = DateTime.Parse(args[3]);
            Service1Client client = new Service1Client();

            client.DoWorkCompleted += (sender, e) => Print("DoWork", e, "completed");
            client.DoWorkAsync();
            completed.WaitOne();

            client.fetchContactsCompleted += (sender, e) =>
            {
                if (e.Error == null)
                {
                    foreach (Service1contacts c in e.Result)
                    {
                        Console.WriteLine("contact: {0} | {1} | {2} | {3}", c.FName, c.LName, c.Address, c.Email);
                    }
                }
                // On error, e.Result is not read, and Print reports the error message instead of
                // the null result.
                Print("fetchContacts", e, e.Error == null ? e.Result.Count + " contacts" : null);
            };
            client.fetchContactsAsync();
            completed.WaitOne();

            client.saveScheduleCompleted += (sender, e) => Print("saveSchedule", e, e.Error == null ? e.Result : null);
            client.saveScheduleAsync(agenda, location, start, end, contact, details);
            completed.WaitOne();

            client.sendmailCompleted += (sender, e) => Print("sendmail", e, e.Error == null ? e.Result : null);
            client.sendmailAsync(agenda, location, contact, details);
            completed.WaitOne();
            return 0;
        }

        /// <summary>
        /// Reports either the result text or the error message, then releases Main's current
        /// WaitOne.
        /// </summary>
        static void Print(string operation, AsyncCompletedEventArgs e, string result)
        {
            Console.WriteLine("{0}: {1}", operation, e.Error == null ? result : "error: " + e.Error.Message);
            completed.Set();
        }
    }
}
