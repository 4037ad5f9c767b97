/*
 * Checks the seed-data steps. A subclass adds its steps to the inherited list lst in its
 * constructor, and Data is expected to return them in the order they were added. IdentityInsert is
 * expected to stay true unless set to false. Assigning Typos is expected to set Assembly from the
 * type, while assigning null leaves Assembly as it was.
 */
using FenraRo.AnthropinoDynamiko.DataModel;
using Xunit;

namespace FenraRo.AnthropinoDynamiko.Tests
{
    /// <summary>
    /// Seed-data steps and the lists that hold them.
    /// </summary>
    public class SeedDataTests
    {
        private class UserSeedData : SeedDataInformations
        {
            public UserSeedData()
            {
                lst.Add(new SeedDataInformation { Step = 1, Typos = typeof(AppUser), FileName = "users.json", TyposArxeiou = TyposArxeiou.Json });
                lst.Add(new SeedDataInformation { Step = 2, Typos = typeof(Report), IdentityInsert = false });
            }
        }

        [Fact]
        public void StepsComeBackThroughData()
        {
            var data = new UserSeedData().Data;

            Assert.Equal(new[] { 1, 2 }, data.ConvertAll(step => step.Step));
            // The first step never sets IdentityInsert, so true must be its default.
            Assert.True(data[0].IdentityInsert);
            Assert.False(data[1].IdentityInsert);
            Assert.Equal(typeof(AppUser).Assembly, data[0].Assembly);
        }

        [Fact]
        public void TyposSetsAssemblyAndNullLeavesIt()
        {
            var step = new SeedDataInformation { Typos = typeof(string) };
            Assert.Equal(typeof(string).Assembly, step.Assembly);

            // Assembly keeps the value from string, as the next line asserts.
            step.Typos = null;
            Assert.Null(step.Typos);
            Assert.Equal(typeof(string).Assembly, step.Assembly);
        }
    }
}
