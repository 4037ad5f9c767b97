/*
 * SMTP mail settings plus a sender name and address type. IsEmailConfigured is the one check that
 * the server, credentials and port are all present.
 */
using AutoMapper;
using FenraRo.Auth.Core.Model.Enums;
using System;

namespace FenraRo.AnthropinoDynamiko.Configuration
{
    public class EmailOptions
    {
        public MailboxAddressOption From { get; set; }

        public string SmtpServerAddress { get; set; }

        public int SmtpServerPort { get; set; }

        public string LogoUrl { get; set; }

        public SecureSocketOptionsEnum SecureSocketOptions { get; set; }

        public string SmtpServerUsername { get; set; }

        public string SmtpServerPassword { get; set; }

        public string[] EmailRecipients { get; set; }

        /// <summary>
        /// The per-second cap has no default, so it stays 0 unless configured. The daily cap below
        /// defaults to 1000.
        /// </summary>
        public int MaxEmailsPerSecond { get; set; }

        public int MaxEmailsPerDay { get; set; } = 1000;
        
        /// <summary>
        /// True only when address, username and password are non-empty and the port is positive.
        /// For example, port 0 or an empty password gives false.
        /// </summary>
        public bool IsEmailConfigured => !String.IsNullOrEmpty(SmtpServerAddress) && !String.IsNullOrEmpty(SmtpServerUsername) && !String.IsNullOrEmpty(SmtpServerPassword) && SmtpServerPort > 0;

        public bool StelnontaiStoProsopikolEmailErgazomenou { get; set; }
    }

    public class MailboxAddressOption
    {
        public string Name { get; set; }
        public string Address { get; set; }
    }
}
