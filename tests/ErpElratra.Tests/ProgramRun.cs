using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace ErpElratra.Tests
{
    /// <summary>
    /// Runs the built ErpElratra.exe as the practice program does: in a folder of its own holding the
    /// build output, the certificates that stubs/start made and the input files, under Mono.
    /// </summary>
    public class ProgramRun
    {
        public static readonly string Root = FindRoot();
        public static readonly string Generated = Path.Combine(Root, "stubs", "generated");
        public readonly string Folder;

        public ProgramRun(string name)
        {
            Folder = Path.Combine(Path.GetTempPath(), "erre-tests", name + "-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(Folder);
            string build = Path.Combine(Root, "ErpElratra", "bin", "Debug", "net48");
            foreach (string f in Directory.GetFiles(build))
                File.Copy(f, Path.Combine(Folder, Path.GetFileName(f)));
            foreach (string f in Directory.GetFiles(Path.Combine(Root, "stubs", "samples")))
                File.Copy(f, Path.Combine(Folder, Path.GetFileName(f)));
            foreach (string cert in new[] { "SuklCertifikat.p12", "LekarCertifikat.pfx" })
                if (File.Exists(Path.Combine(Generated, cert)))
                    File.Copy(Path.Combine(Generated, cert), Path.Combine(Folder, cert));
            // A patient of its own, so that what other runs stored in the stand-in does not count here
            string patient = "Novák-" + Path.GetFileName(Folder);
            SetField("erre.erp", 16, patient);
            SetField("erre.ock", 5, patient, 65001);
            SetField("erre.lez", 6, patient);
            string config = Path.Combine(Folder, "ErpElratra.exe.config");
            File.WriteAllText(config, File.ReadAllText(config).Replace("ftp://203.0.113.15:65021/", "ftp://127.0.0.1:2121/"));
        }

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "ErpElratra.slnx")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return dir;
        }

        public string PathOf(string file) => Path.Combine(Folder, file);

        /// <summary>Starts `mono ErpElratra.exe letter` in the folder and waits for it to end.</summary>
        public void Start(string letter = null) => StartExe("ErpElratra.exe" + (letter == null ? "" : " " + letter));

        public void StartExe(string commandLine)
        {
            var info = new ProcessStartInfo("mono", commandLine)
            {
                WorkingDirectory = Folder,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            info.EnvironmentVariables["LANG"] = "cs_CZ.UTF-8";
            using (var p = Process.Start(info))
            {
                p.StandardOutput.ReadToEnd();
                p.StandardError.ReadToEnd();
                if (!p.WaitForExit(120000))
                {
                    p.Kill();
                    throw new TimeoutException(commandLine + " did not end");
                }
            }
        }

        /// <summary>A file that the program wrote; erre.log is in code page 852.</summary>
        public string Read(string file) =>
            File.Exists(PathOf(file)) ? File.ReadAllText(PathOf(file), file == "erre.log" ? Encoding.GetEncoding(852) : Encoding.UTF8) : "";

        /// <summary>Sets field <paramref name="index"/> of the one-line, '|'-separated input file.</summary>
        public void SetField(string file, int index, string value, int codePage = 852)
        {
            var encoding = codePage == 65001 ? new UTF8Encoding(false) : Encoding.GetEncoding(codePage);
            string[] fields = File.ReadAllText(PathOf(file), encoding).TrimEnd('\r', '\n').Split('|');
            fields[index] = value;
            File.WriteAllText(PathOf(file), string.Join("|", fields), encoding);
        }

        /// <summary>Field <paramref name="index"/> of line <paramref name="line"/> of an answer file.</summary>
        public string Field(string file, int index, int line = 0) => Read(file).Split('\n')[line].TrimEnd('\r').Split('|')[index];
    }
}
