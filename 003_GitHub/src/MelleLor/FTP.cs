/*
 * Lists, downloads, reads, uploads and creates directories on one FTP server through
 * FtpWebRequest. All methods share the static Username, Password and host set through FtpUrl, so
 * these must be set before any call. Each request gets a fresh NetworkCredential built from the
 * current username and password. CreateDirectories walks a path one segment at a time, calling
 * DirectoryList on each parent and CreateDirectory for each missing segment. Some awaits are
 * wrapped in Clock from Tools with a label string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Tools;

namespace MelleLor
{
    public static class FTP
    {
        #region Fields

        private static string _URL;

        #endregion

        #region Properties

        public static string Username { private get; set; }

        public static string Password { private get; set; }

        public static string FtpUrl { private get { return "ftp://" + _URL; } set { _URL = value; } }

        /// <summary>
        /// Built on each access, so a later change to Username or Password applies to the next
        /// request.
        /// </summary>
        private static NetworkCredential Credentials { get { return new NetworkCredential(FTP.Username, FTP.Password); } }

        #endregion

        #region Methods

        public static async Task<IEnumerable<string>> DirectoryList(string Path)
        {
            // Path is appended with no separator, so it should start with "/"; "/" lists the root.
            FtpWebRequest request = WebRequest.Create($"{FtpUrl}{Path}") as FtpWebRequest;
            request.Method = WebRequestMethods.Ftp.ListDirectory;
            request.Credentials = Credentials;

            // Splitting on both '\r' and '\n' with RemoveEmptyEntries handles either line ending.
            // The returned sequence is filtered lazily by Where.
            using (FtpWebResponse response = (await request.GetResponseAsync().Clock(" FTP.DirectoryList( ... ) : ReadFiles.GetResponseAsync( )")) as FtpWebResponse)
            using (var DirReader = new StreamReader(response.GetResponseStream()))
                // First two lines are not folders
                return (await DirReader.ReadToEndAsync().Clock("FTP.ReadDirectory( ... ) : DirReader.ReadtoEndAsync( )")).Split("\r\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries).Where(Name => Name != "." && Name != "..");
        }

        public static async Task GetFile(string FilePath, string TargetDir, string File)
        {
            // A "/" is inserted before FilePath here, unlike in DirectoryList.
            FtpWebRequest request = WebRequest.Create($"{FtpUrl}/{FilePath}") as FtpWebRequest;
            request.Method = WebRequestMethods.Ftp.DownloadFile;
            request.Credentials = Credentials;
            request.UseBinary = true;

            try
            {
                // FileMode.Create overwrites any local file of the same name in TargetDir.
                using (Stream ftpStream = (await request.GetResponseAsync() as FtpWebResponse).GetResponseStream())
                using (var localFile = new FileStream($"{TargetDir}/{File}", FileMode.Create, FileAccess.Write))
                    await ftpStream.CopyToAsync(localFile);
            }
            catch
            {
                Console.WriteLine($"FTP.GetFile : Permissions Error or File Already exists ");
                // Rethrowing after the log keeps the original exception for the caller.
                throw;
            }
        }

        public static async Task<string[]> ReadFile(string FilePath)
        {
            FtpWebRequest request = WebRequest.Create($"{FtpUrl}/{FilePath}") as FtpWebRequest;
            request.Method = WebRequestMethods.Ftp.DownloadFile;
            request.Credentials = FTP.Credentials;
            request.UseBinary = true;

            var ftpFileResp = (await request.GetResponseAsync().Clock("FTP.ReadFile : ReadFile.GetResponseAsync( )")) as FtpWebResponse;
            using (var Reader = new StreamReader(ftpFileResp.GetResponseStream()))
                return (await Reader.ReadToEndAsync().Clock("FTP.ReadFile( ... ) : Reader.ReadToEndAsync( )")).Split("\r\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
        }

        public static async Task PutFile(string FilePath, string DirectoryPath = null)
        {
            // A missing local file fails here, before any request is made.
            if (!System.IO.File.Exists(FilePath))
                throw new FileNotFoundException($"File No Longer Exists : {FilePath}");

            // e.g. /MyFiles/MyPics/ ...  or "" for root
            FtpWebRequest request = WebRequest.Create($"{FtpUrl}{DirectoryPath ?? ""}/{Path.GetFileName(FilePath)}") as FtpWebRequest;
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.Credentials = Credentials;
            request.UseBinary = true;

            // FileShare.Read lets other readers open the file while it uploads.
            using (var FileToPut = new FileStream(FilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            using (var ReqStream = request.GetRequestStream())
                await FileToPut.CopyToAsync(ReqStream);

            Console.WriteLine($"Finished putting file {Path.GetFileName(FilePath)} to {FtpUrl}{DirectoryPath ?? ""}/");
        }

        public static async Task CreateDirectories(string Directory)
        {
            string ParentDir = "/";
            // For "a/b": lists "/", creates "/a" if absent, sets ParentDir to "/a/", lists "/a/",
            // then creates "/a/b" if absent.
            foreach (string d in Directory.Split("/".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
            {
                string CurrentDir = d;
                IEnumerable<string> Dir = await FTP.DirectoryList(ParentDir) ;
                // Contains needs an exact, case-sensitive match with a name from the listing.
                if (!Dir.Contains(CurrentDir))
                    // Create current directory
                    await FTP.CreateDirectory(ParentDir + CurrentDir);

                ParentDir += CurrentDir + '/';    
            }
        }

        public static async Task CreateDirectory(string Directory)
        {
            // Directory is appended straight after the host, so it needs a leading "/".
            FtpWebRequest request = WebRequest.Create(FtpUrl + Directory) as FtpWebRequest;
            request.Method = WebRequestMethods.Ftp.MakeDirectory;
            request.Credentials = Credentials;

            try
            {
                using (FtpWebResponse response = (await request.GetResponseAsync()) as FtpWebResponse)
                    if (response.StatusCode == FtpStatusCode.PathnameCreated)
                        Console.WriteLine($"Created directory " + Directory + " on " + FtpUrl);
                    else
                        throw new Exception("Failed to create new directory " + Directory + "on File Server.");
            }
            catch
            {
                // Every failure, including a status other than PathnameCreated, is logged and
                // swallowed, so CreateDirectories goes on to the next segment.
                Console.WriteLine($"Failed to create directory " + Directory + " on " + FtpUrl + "; Directory may already exist.");
            }
        }
        #endregion
    }
}
