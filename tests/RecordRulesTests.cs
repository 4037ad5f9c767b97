/*
 * Runs the records through the same data-annotation check that the application uses. Each test
 * asserts the exact set of members that fail.
 */
using FenraRo.AnthropinoDynamiko.DataModel;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Xunit;

namespace FenraRo.AnthropinoDynamiko.Tests
{
    /// <summary>
    /// The validation attributes of the records, checked as the application checks its input.
    /// </summary>
    public class RecordRulesTests
    {
        /// <summary>
        /// The bool result is ignored because an empty list already means the record is valid. The
        /// member names of all results are flattened into one list.
        /// </summary>
        private static List<string> InvalidMembers(object record)
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(record, new ValidationContext(record), results, validateAllProperties: true);
            return results.SelectMany(r => r.MemberNames).ToList();
        }

        [Fact]
        public void CompleteAppUserIsValid()
        {
            var user = new AppUser { Id = "u1", FullName = "Anna Papa", Email = "anna@example.org" };

            Assert.Empty(InvalidMembers(user));
        }

        [Fact]
        public void BadRecordsAreRejectedNamingTheMember()
        {
            // FullName is left out, yet only Email is expected to fail.
            Assert.Equal(new[] { "Email" }, InvalidMembers(new AppUser { Id = "u2", Email = "not-an-address" }));

            // Both sides are sorted, so the test does not depend on the order in which the results
            // come back.
            Assert.Equal(
                new[] { "Perigrafi", "ReportDomainType", "OnomaEktypotikou" }.OrderBy(n => n),
                InvalidMembers(new Report()).OrderBy(n => n));

            // UserCreatedId is filled so that the 501-character RecipientId is expected to be the
            // only invalid member.
            var notification = new NotificationInApp { UserCreatedId = "u1", RecipientId = new string('r', 501) };
            Assert.Equal(new[] { "RecipientId" }, InvalidMembers(notification));
        }
    }
}
