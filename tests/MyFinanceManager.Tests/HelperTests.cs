/*
 * Checks that Helper.Load reads a semicolon-separated category file into entries and skips the
 * lines it cannot parse.
 */
using System.IO;
using MyFinanceManager.Objects;
using Xunit;

namespace MyFinanceManager.Tests
{
    public class HelperTests
    {
        [Fact]
        public void LoadReadsTwoAndThreePartLinesAndDropsTheRest()
        {
            var file = Path.GetTempFileName();
            // Of these five lines three should survive, while "no separator" and "x;Kaputt" are
            // dropped; "1;Tanken;Sprit" splits into Text and Name.
            File.WriteAllLines(file, new[] { "0;Auto", "no separator", "x;Kaputt", "1;Tanken;Sprit", "0;Haus;" });

            var infos = Helper.Load(file);

            Assert.Equal(3, infos.Count);
            Assert.Equal(0, infos[0].CatValue);
            Assert.Equal("Auto", infos[0].Name);
            Assert.Equal(1, infos[1].CatValue);
            Assert.Equal("Tanken", infos[1].Text);
            Assert.Equal("Sprit", infos[1].Name);
            Assert.Equal("Haus", infos[2].Name);
        }
    }
}
