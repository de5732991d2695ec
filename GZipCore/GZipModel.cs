namespace GZipCore
{
    /// <summary>
    /// One gzipped file: a row of the window's grid.
    /// </summary>
    public class GZipModel
    {
        public string FileName { get; set; }

        public long OriginalSize { get; set; }

        public long GZipSize { get; set; }
    }
}
