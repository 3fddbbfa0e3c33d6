using System.IO;
using System.Threading.Tasks;
using MelleLor;
using Xunit;

namespace Tests.MelleLor
{
    /// <summary>
    /// Every class in the "MelleLor" collection shares one Servers fixture. xUnit runs a
    /// collection's classes one after another, so the static FTP settings the fixture sets are
    /// never changed by two tests at once.
    /// </summary>
    [Collection("MelleLor")]
    public class FTPTests
    {
        private readonly Servers S;
        public FTPTests(Servers S) { this.S = S; }

        /// <summary>
        /// The path is under the fixture's temp folder, and its parent folder is made first. The
        /// file is written only when Text is given, so Local(name) alone names a file that a
        /// download should create.
        /// </summary>
        private string Local(string Name, string Text = null)
        {
            string Path = System.IO.Path.Combine(S.Dir, "local", Name);
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Path));
            if (Text != null)
                File.WriteAllText(Path, Text);
            return Path;
        }

        [Fact]
        public async Task DirectoryList_names_the_folders_entries()
        {
            Directory.CreateDirectory(Path.Combine(S.FtpFolder, "list", "one"));
            File.WriteAllText(Path.Combine(S.FtpFolder, "list", "two.txt"), "2");
            // FtpUrl ends at the DatabaseConnections folder, so "/list/" is FtpFolder/list. Both a
            // subfolder and a file are expected, in this order.
            Assert.Equal(new[] { "one", "two.txt" }, await FTP.DirectoryList("/list/"));
        }

        [Fact]
        public async Task GetFile_downloads_a_file()
        {
            File.WriteAllText(Path.Combine(S.FtpFolder, "get.txt"), "got it");
            // The arguments are the remote name, then the local folder, then the local name.
            await FTP.GetFile("get.txt", Path.GetDirectoryName(Local("get.txt")), "get.txt");
            Assert.Equal("got it", File.ReadAllText(Local("get.txt")));
        }

        [Fact]
        public async Task GetFile_of_a_missing_file_fails_and_keeps_the_local_file()
        {
            string Kept = Local("kept.txt", "kept");
            // The download fails onto a local file that already exists, and that file must keep
            // its old text.
            await Assert.ThrowsAsync<System.Net.WebException>(() => FTP.GetFile("missing.txt", Path.GetDirectoryName(Kept), "kept.txt"));
            Assert.Equal("kept", File.ReadAllText(Kept));
        }

        [Fact]
        public async Task ReadFile_gives_the_files_lines()
        {
            // A CRLF after each line, the last one included, must give two lines and no empty
            // third.
            File.WriteAllText(Path.Combine(S.FtpFolder, "read.txt"), "first\r\nsecond\r\n");
            Assert.Equal(new[] { "first", "second" }, await FTP.ReadFile("read.txt"));
        }

        [Fact]
        public async Task PutFile_uploads_into_a_folder()
        {
            Directory.CreateDirectory(Path.Combine(S.FtpFolder, "put"));
            await FTP.PutFile(Local("put.txt", "sent"), "/put");
            Assert.Equal("sent", File.ReadAllText(Path.Combine(S.FtpFolder, "put", "put.txt")));
        }

        [Fact]
        public async Task CreateDirectories_makes_each_missing_folder_of_a_path()
        {
            // Only "a" exists beforehand, so "b" and then "c" must each be made.
            Directory.CreateDirectory(Path.Combine(S.FtpFolder, "a"));
            await FTP.CreateDirectories("a/b/c");
            Assert.True(Directory.Exists(Path.Combine(S.FtpFolder, "a", "b", "c")));
        }

        [Fact]
        public async Task CreateDirectory_makes_a_folder()
        {
            await FTP.CreateDirectory("/made");
            Assert.True(Directory.Exists(Path.Combine(S.FtpFolder, "made")));
        }
    }
}
