// Stands in for hhc.exe, the HTML Help Workshop compiler (Windows only).
// Usage as hhc: hhc <project.hhp>. Reads the project's [OPTIONS] and [FILES], and writes the
// "Compiled file" it names as a zip of the project folder's pages, table of contents and images.
// Exits with 1 on success and 0 on failure, as hhc does.
using System;
using System.IO;
using System.IO.Compression;

namespace HHC
{
    /// <summary>
    /// The stub adds every page, contents file and image under the project folder and its
    /// subfolders, whether [FILES] lists it or not; hhc compiles the files the project names.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1 || !File.Exists(args[0]))
            {
                Console.WriteLine("HHC6003: Error: The file {0} cannot be found.", args.Length > 0 ? args[0] : "");
                return 0;
            }

            string project = Path.GetFullPath(args[0]);
            string folder = Path.GetDirectoryName(project);
            string compiledFile = null, contentsFile = null, defaultTopic = null;

            foreach (string line in File.ReadAllLines(project))
            {
                int eq = line.IndexOf('=');
                if (eq < 0)
                    continue;
                string key = line.Substring(0, eq).Trim(), value = line.Substring(eq + 1).Trim();
                if (key.Equals("Compiled file", StringComparison.OrdinalIgnoreCase))
                    compiledFile = value;
                else if (key.Equals("Contents file", StringComparison.OrdinalIgnoreCase))
                    contentsFile = value;
                else if (key.Equals("Default topic", StringComparison.OrdinalIgnoreCase))
                    defaultTopic = value;
            }

            if (string.IsNullOrEmpty(compiledFile))
            {
                Console.WriteLine("HHC5010: Error: No compiled file is named in {0}.", project);
                return 0;
            }

            compiledFile = Path.Combine(folder, compiledFile);
            Console.WriteLine("HTML Help compiler stand-in");
            Console.WriteLine("Compiling {0}", compiledFile);

            if (File.Exists(compiledFile))
                File.Delete(compiledFile);

            int count = 0;
            using (ZipArchive zip = ZipFile.Open(compiledFile, ZipArchiveMode.Create))
            {
                foreach (string file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
                {
                    string ext = Path.GetExtension(file).ToLowerInvariant();
                    if (ext != ".html" && ext != ".htm" && ext != ".hhc" && ext != ".css" && ext != ".gif" && ext != ".bmp" && ext != ".jpg" && ext != ".png")
                        continue;
                    if (Path.GetFullPath(file) == Path.GetFullPath(compiledFile))
                        continue;
                    zip.CreateEntryFromFile(file, file.Substring(folder.Length).TrimStart(Path.DirectorySeparatorChar).Replace(Path.DirectorySeparatorChar, '/'));
                    count++;
                }
            }

            // Contents file and Default topic are only printed here, while hhc builds them into
            // the compiled file's navigation.
            Console.WriteLine("Contents file: {0}", contentsFile);
            Console.WriteLine("Default topic: {0}", defaultTopic);
            Console.WriteLine("Compile complete: {0} files.", count);
            return 1;
        }
    }
}
