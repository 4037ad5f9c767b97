/*
 * Checks that PrimaryKeyType reports the CLR type of each record's key: string for AppUser and int
 * for Report. It also checks that Newtonsoft.Json and System.Text.Json both write Id but leave
 * PrimaryKeyType out.
 */
using FenraRo.AnthropinoDynamiko.DataModel;
using Xunit;

namespace FenraRo.AnthropinoDynamiko.Tests
{
    /// <summary>
    /// The key type that every record carries, and its absence from JSON.
    /// </summary>
    public class EntityTests
    {
        [Fact]
        public void PrimaryKeyTypeIsTheKeysTypeAndStaysOutOfJson()
        {
            var user = new AppUser { Id = "u1", FullName = "Anna" };

            Assert.Equal(typeof(string), user.PrimaryKeyType);
            Assert.Equal(typeof(int), new Report().PrimaryKeyType);

            var newtonsoft = Newtonsoft.Json.JsonConvert.SerializeObject(user);
            var systemText = System.Text.Json.JsonSerializer.Serialize(user);

            // A plain substring match works here because neither serializer indents its output by
            // default.
            Assert.Contains("\"Id\":\"u1\"", newtonsoft);
            Assert.DoesNotContain("PrimaryKeyType", newtonsoft);
            Assert.Contains("\"Id\":\"u1\"", systemText);
            Assert.DoesNotContain("PrimaryKeyType", systemText);
        }
    }
}
