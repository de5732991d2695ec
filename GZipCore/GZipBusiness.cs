/*
 * Compresses each file under a root directory whose extension is in a fixed list into a sibling
 * file with .gz appended. It then returns one row per such file, holding its path relative to the
 * root and both sizes, sorted ordinally by path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace GZipCore
{
    /// <summary>
    /// Gzips a website's static text files, each beside its original.
    /// </summary>
    public static class GZipBusiness
    {
        private static readonly string[] Extensions = { ".htm", ".html", ".css", ".js", ".txt", ".xml", ".json", ".svg" };

        public static List<GZipModel> Model(string rootPath)
        {
            var models = new List<GZipModel>();
            // A missing directory, or an empty path, yields an empty list.
            if (!Directory.Exists(rootPath))
            {
                return models;
            }

            var root = Path.GetFullPath(rootPath);
            foreach (var file in Directory.GetFiles(root, "*", SearchOption.AllDirectories))
            {
                // Matching ignores case, and .gz outputs never match, so a rerun overwrites them.
                if (!Extensions.Contains(Path.GetExtension(file), StringComparer.OrdinalIgnoreCase))
                {
                    continue;
                }

                var gzFile = file + ".gz";
                using (var input = File.OpenRead(file))
                using (var output = File.Create(gzFile))
                using (var gzip = new GZipStream(output, CompressionLevel.Optimal))
                {
                    input.CopyTo(gzip);
                }

                // Sizes are read after the streams are disposed, so the gzip trailer is counted.
                models.Add(new GZipModel
                {
                    FileName = file.Substring(root.Length).TrimStart('\\', '/'),
                    OriginalSize = new FileInfo(file).Length,
                    GZipSize = new FileInfo(gzFile).Length
                });
            }

            return models.OrderBy(m => m.FileName, StringComparer.Ordinal).ToList();
        }
    }
}
