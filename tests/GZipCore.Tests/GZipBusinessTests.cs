/*
 * Runs GZipBusiness.Model against a temporary directory tree. The checks cover which files get
 * gzipped, the rows' relative names and order, that each row's sizes match the files on disk, and
 * that each .gz decompresses back to its source text.
 */
using System.IO;
using System.IO.Compression;
using Xunit;

namespace GZipCore.Tests
{
    /// <summary>
    /// Apply, as Window1's button calls it.
    /// </summary>
    public class GZipBusinessTests
    {
        [Fact]
        public void ApplyGzipsTheStaticTextFilesOnly()
        {
            var root = Directory.CreateTempSubdirectory().FullName;
            Directory.CreateDirectory(Path.Combine(root, "css"));
            // The upper-case extension checks that matching ignores case.
            File.WriteAllText(Path.Combine(root, "index.HTML"), new string('a', 500));
            File.WriteAllText(Path.Combine(root, "css", "site.css"), "body { color: red; }");
            File.WriteAllText(Path.Combine(root, "logo.png"), "png");

            var rows = GZipBusiness.Model(root);

            // The ordinal sort puts the css subdirectory path first, since 'c' precedes 'i'.
            Assert.Collection(rows,
                row => Assert.Equal(Path.Combine("css", "site.css"), row.FileName),
                row => Assert.Equal("index.HTML", row.FileName));
            foreach (var row in rows)
            {
                var file = Path.Combine(root, row.FileName);
                Assert.Equal(new FileInfo(file).Length, row.OriginalSize);
                Assert.Equal(new FileInfo(file + ".gz").Length, row.GZipSize);
                using (var gzip = new GZipStream(File.OpenRead(file + ".gz"), CompressionMode.Decompress))
                using (var reader = new StreamReader(gzip))
                {
                    Assert.Equal(File.ReadAllText(file), reader.ReadToEnd());
                }
            }
            Assert.False(File.Exists(Path.Combine(root, "logo.png.gz")));
            // A second run still gives two rows, because the extension filter skips the existing
            // .gz files.
            Assert.Equal(2, GZipBusiness.Model(root).Count);
            Directory.Delete(root, true);
        }

        [Fact]
        public void ApplyOnAnEmptyPathGivesNoRows()
        {
            // Directory.Exists is false for an empty string, so Model returns early.
            Assert.Empty(GZipBusiness.Model(""));
        }
    }
}
