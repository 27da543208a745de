// A message the Mailgun stand-in accepted: its domain, form fields and attachment files.
using System;
using System.Collections.Generic;

namespace Hosts
{
    public class MailgunMessage
    {
        public MailgunMessage(string domain, IDictionary<string, string> fields)
        {
            Domain = domain;
            Fields = fields;
        }

        public Guid Id { get; } = Guid.NewGuid();

        public string Domain { get; }

        public IDictionary<string, string> Fields { get; }

        public IList<KeyValuePair<string, byte[]>> Attachments { get; } = new List<KeyValuePair<string, byte[]>>();
    }
}
