using System;
using System.IO;
using System.Linq;
using SymeRio.CommonControls.HelperClasses;
using Xunit;

namespace Security.Tests
{
    public class JsonDeserializerTests : IDisposable
    {
        public class Repository
        {
            public string Name { get; set; }
            public int Port { get; set; }
        }

        private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public JsonDeserializerTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        private string Write(string name, string json)
        {
            var path = Path.Combine(_folder, name);
            File.WriteAllText(path, json);
            return path;
        }

        [Fact]
        public void ReadsAnObjectFromAStringAFileAndAUrl()
        {
            const string json = "{\"Name\":\"Main\",\"Port\":8080}";
            var path = Write("one.json", json);

            foreach (var repository in new[]
                     {
                         JsonDeserializer<Repository>.DeserializeJson(json),
                         JsonDeserializer<Repository>.DeserializeJsonFromPath(path),
                         JsonDeserializer<Repository>.DeserializeJsonFromUrl(new Uri(path).AbsoluteUri)
                     })
            {
                Assert.Equal("Main", repository.Name);
                Assert.Equal(8080, repository.Port);
            }
        }

        [Fact]
        public void ReadsAListFromAFile()
        {
            var path = Write("list.json", "[{\"Name\":\"A\"},{\"Name\":\"B\"}]");

            var list = JsonDeserializer<Repository>.DeserializeJsonFromPathList(path);

            Assert.Equal(new[] { "A", "B" }, list.Select(r => r.Name));
        }

        [Fact]
        public void BadJsonGivesDefaultFromAStringOrUrlButAMissingFileThrows()
        {
            var path = Write("bad.json", "{\"Name\":");

            Assert.Null(JsonDeserializer<Repository>.DeserializeJson("{\"Name\":"));
            Assert.Null(JsonDeserializer<Repository>.DeserializeJsonFromUrl(new Uri(path).AbsoluteUri));
            Assert.Throws<FileNotFoundException>(() =>
                JsonDeserializer<Repository>.DeserializeJsonFromPath(Path.Combine(_folder, "missing.json")));
        }
    }
}
