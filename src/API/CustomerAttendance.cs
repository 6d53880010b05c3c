/*
 * A customer support message: the sender's CustomerData, a subject and body, and a list of file
 * attachments.
 */
using System.Collections.Generic;

namespace Gestor.Model.API
{
    public class CustomerAttendance
    {
        public CustomerData CustomerData { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public List<Attachment> Attachments { get; set; }
    }
}
