/*
 * Binds each settings class from a single in-memory JSON document and checks both the bound values
 * and the defaults for keys that are absent. It also checks which inputs leave e-mail unconfigured
 * and that the API scope string fails without scopes.
 */
using FenraRo.AnthropinoDynamiko.Configuration;
using Microsoft.Extensions.Configuration;
using System;
using System.IO;
using System.Text;
using Xunit;

namespace FenraRo.AnthropinoDynamiko.Tests
{
    /// <summary>
    /// The settings classes bound from configuration, and the rules on their values.
    /// </summary>
    public class SettingsTests
    {
        /// <summary>
        /// Some keys are left out on purpose: App has no ErgodotisId and StartUpJobs has no
        /// BlockSeedWork. The test expects these to bind as null and false.
        /// </summary>
        private const string Settings = @"{
  ""Email"": { ""SmtpServerAddress"": ""localhost"", ""SmtpServerPort"": 2525, ""SmtpServerUsername"": ""hr"",
             ""SmtpServerPassword"": ""secret"", ""MaxEmailsPerDay"": 50, ""From"": { ""Address"": ""hr@example.org"" } },
  ""Auth"": { ""ApiScopes"": [ ""hr.read"", ""hr.write"" ], ""UiClientId"": ""hr-ui"" },
  ""App"": { ""OrganogrammaId"": 7, ""IsAuditEnabled"": true,
           ""ImerominiaPrinToPagomaGiaYpolPlasmatikisImeromKlimakiou"": ""2024-03-31"" },
  ""StartUpJobs"": { ""BlockReportsWork"": true },
  ""HrDatabase"": { ""HasMultipleErgodotes"": true }
}";

        [Fact]
        public void SettingsBindFromJson()
        {
            // Reading the JSON from a UTF-8 memory stream keeps the test off the file system.
            var configuration = new ConfigurationBuilder()
                .AddJsonStream(new MemoryStream(Encoding.UTF8.GetBytes(Settings)))
                .Build();
            var email = configuration.GetSection("Email").Get<EmailOptions>();
            var auth = configuration.GetSection("Auth").Get<AuthOptions>();
            var app = configuration.GetSection("App").Get<AppOptions>();
            var jobs = configuration.GetSection("StartUpJobs").Get<StartUpJobs>();
            var database = configuration.GetSection("HrDatabase").Get<HrDatabaseOptions>();

            Assert.True(email.IsEmailConfigured);
            Assert.Equal(50, email.MaxEmailsPerDay);
            Assert.Equal("hr@example.org", email.From.Address);
            // The scopes are joined in array order with single spaces between them.
            Assert.Equal("hr.read hr.write", auth.GetApiScopeString());
            Assert.Equal("hr-ui", auth.UiClientId);
            Assert.Equal(7, app.OrganogrammaId);
            Assert.Null(app.ErgodotisId);
            Assert.True(app.IsAuditEnabled);
            // The binder converts the date string in the JSON into a DateTime.
            Assert.Equal(new DateTime(2024, 3, 31), app.ImerominiaPrinToPagomaGiaYpolPlasmatikisImeromKlimakiou);
            Assert.True(jobs.BlockReportsWork);
            Assert.False(jobs.BlockSeedWork);
            Assert.True(database.HasMultipleErgodotes);
        }

        /// <summary>
        /// Each row spoils one input: a null server, a null username, an empty password or a zero
        /// port. Every row is expected to leave e-mail unconfigured.
        /// </summary>
        [Theory]
        [InlineData(null, 25, "hr", "secret")]
        [InlineData("localhost", 25, null, "secret")]
        [InlineData("localhost", 25, "hr", "")]
        [InlineData("localhost", 0, "hr", "secret")]
        public void EmailIsNotConfiguredWithoutServerUserPasswordOrPort(string server, int port, string user, string password)
        {
            var email = new EmailOptions
            {
                SmtpServerAddress = server,
                SmtpServerPort = port,
                SmtpServerUsername = user,
                SmtpServerPassword = password
            };

            Assert.False(email.IsEmailConfigured);
            // MaxEmailsPerDay is never set here, so the expected 1000 is its default.
            Assert.Equal(1000, email.MaxEmailsPerDay);
        }

        [Fact]
        public void ApiScopeStringNeedsScopes()
        {
            // ApiScopes is never set, so building the scope string is expected to throw.
            Assert.Throws<ArgumentNullException>(() => new AuthOptions().GetApiScopeString());
        }
    }
}
