/*
 * Exposes a WCF service whose operations read contacts from a SQL table, insert meeting rows and
 * send an HTML notification email. Each database operation builds its own connection from the
 * "ConnectionString" entry in web.config, so the operations share no state and can be called in
 * any order. Contacts are returned as a list of the nested data-contract class, one object per
 * table row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Net.Mail;
using System.Data.SqlClient;
using System.Web.Configuration;
using System.Data;

namespace MeetingSchedule.Web
{
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [ServiceContract(Namespace = "")]
    public class Service1
    {
        [OperationContract]
        public void DoWork()
        {
            // Returns at once and touches neither the database nor mail.
            return;
        }
        [OperationContract]
        public List<contacts> fetchContacts()
        {
            List<contacts> con = new List<contacts>();

            SqlConnection cn = new SqlConnection();
            // A missing "ConnectionString" entry makes the indexer return null, so this line
            // throws NullReferenceException.
            cn.ConnectionString = WebConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cn;
            cmd.CommandText = "select FirstName,LastName,Address,Email from Contact";
            SqlDataAdapter adp1 = new SqlDataAdapter(cmd);
            DataTable dt1 = new DataTable();
            // Fill opens the closed connection itself and closes it again afterwards, which is why
            // no Open call appears here.
            adp1.Fill(dt1);
            // With no rows the method returns an empty list, never null.
            if (dt1.Rows.Count > 0)
            {
                
                for(int i=0;i<dt1.Rows.Count;i++)
                {
                    contacts Contact = new contacts();
                    
                    // A NULL column arrives as DBNull, whose ToString gives an empty string, so
                    // these properties never hold null for null database values.
                    Contact.FName = dt1.Rows[i]["FirstName"].ToString();
                    Contact.LName = dt1.Rows[i]["LastName"].ToString();
                    Contact.Address = dt1.Rows[i]["Address"].ToString();
                    Contact.Email = dt1.Rows[i]["Email"].ToString();


                    con.Add(Contact);
                }

            }
            
            return con;
        }
        [OperationContract]
        public string saveSchedule(string agenda, string location,DateTime StartTime,DateTime EndTime, string contacts, string details)
        {
            SqlConnection cn1 = new SqlConnection();
            cn1.ConnectionString = WebConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
            SqlCommand cmd1 = new SqlCommand();
            // The connection is opened before the try, but once the insert runs it is closed in
            // the finally block even when ExecuteNonQuery throws; the exception then reaches the
            // caller and the success text is not returned.
            cn1.Open();
            cmd1.Connection = cn1;
            // The insert names no columns, so the seven values bind by position to the Meeting
            // table's column order.
            cmd1.CommandText = "insert into Meeting values(@Title,@Location,@StartTime,@EndTime,@Contact,@Details,@CreatedDate)";
            cmd1.Parameters.AddWithValue("@Title", agenda);
            cmd1.Parameters.AddWithValue("@Location", location);
            cmd1.Parameters.AddWithValue("@StartTime", StartTime);
            cmd1.Parameters.AddWithValue("@EndTime", EndTime);
            // A null string argument leaves its parameter without a value, and the insert then
            // fails with a SqlException.
            cmd1.Parameters.AddWithValue("@Contact", contacts);
            cmd1.Parameters.AddWithValue("@Details",details);
            // CreatedDate is stamped with the server's local time, not a value from the caller.
            cmd1.Parameters.AddWithValue("@CreatedDate",DateTime.Now);
            try
            {
                cmd1.ExecuteNonQuery();
            }
            finally
            {
                cn1.Close();
            }
            return "Record is saved successfully, Thanks for submitting schedule for meeting.";
        }
        [OperationContract]
        public string sendmail(string agenda, string Location, string contacts, string details)
        {
            
            try
            {
                
                // With no host set in code, SmtpClient takes host and port from the mail settings
                // in configuration.
                SmtpClient ss = new SmtpClient();
                MailMessage mm = new MailMessage();
                MailAddress from = new MailAddress("scheduler@mail.example");
                mm.IsBodyHtml = true;
                mm.From = from;
                // A comma-separated string adds several recipients; a malformed address throws
                // FormatException, which the catch below turns into the error text.
                mm.To.Add(contacts);
                mm.Subject = agenda;
                // HtmlEncode makes markup in details and Location show as text, so "<b>" becomes
                // "&lt;b&gt;".
                mm.Body = "<br><br><br>" + System.Net.WebUtility.HtmlEncode(details)+"<br><br><br><p align='right'> Location:-" + System.Net.WebUtility.HtmlEncode(Location)+"</p><br>";
                mm.Priority = MailPriority.High;
                // The sender address is also the SMTP user name; the password comes from the
                // "SmtpPassword" app setting.
                ss.Credentials = new System.Net.NetworkCredential("scheduler@mail.example", WebConfigurationManager.AppSettings["SmtpPassword"]);
                ss.EnableSsl = true;
                ss.Send(mm);
                return "An Email is send to all recipents for the meeting schedule";

            }
            catch (Exception ex)
            {
                // Failures come back as a string that includes the exception's full text, so the
                // caller sees no exception.
                return "Error Sending Email Please Try again" + ex;
            }

        }


        /// <summary>
        /// Carries one contact row to clients; the four DataMember properties are the serialized
        /// fields.
        /// </summary>
        [DataContract]
        public class contacts
        {
            string _fname, _lname, _address, _email;

            [DataMember]
            public string FName
            {
                get
                {
                    return _fname;
                }
                set
                {
                    _fname = value;
                }
            }

            [DataMember]
            public string LName
            {
                get
                {
                    return _lname;
                }
                set
                {
                    _lname = value;
                }
            }

            [DataMember]
            public string Address
            {
                get
                {
                    return _address;
                }
                set
                {
                    _address = value;
                }
            }

            [DataMember]
            public string Email
            {
                get
                {
                    return _email;
                }
                set
                {
                    _email = value;
                }
            }
        }
    }
}
