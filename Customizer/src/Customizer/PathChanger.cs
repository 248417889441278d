namespace Customizer
{
    using System.IO;
    using System.Text;

    public class PathChanger
    {
        public string RootPath { get; set; }
        public string OldPath { get; set; }
        public string NewPath { get; set; }

        public void Change(string relativePath)
        {
            // RootPath ends with a separator, so the name is joined as it is; a missing file throws.
            string path = this.RootPath + relativePath;
            string text;
            Encoding encoding;
            // A byte order mark gives the encoding; without one the file is taken as Shift-JIS, the
            // code page of the Japanese Windows the files come from (Mono's default would add a BOM).
            using (StreamReader reader = new StreamReader(path, Encoding.GetEncoding(932), true))
            {
                text = reader.ReadToEnd();
                encoding = reader.CurrentEncoding;
            }
            File.WriteAllText(path, text.Replace(this.OldPath, this.NewPath), encoding);
        }
    }
}
