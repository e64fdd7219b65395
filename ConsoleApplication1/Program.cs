/*
 * Updates an application in place. Main checks that an HTTP request succeeds, reads a download
 * address, the application file name and a version from the command line, and starts an
 * asynchronous download of update_now.zip into the current directory. ProgressChanged restarts a
 * 10-second timer on every progress report, so czasomierzWykonanie ends the wait only after ten
 * seconds without progress. Completed renames the old executable, extracts the archive into
 * UpDate_Now, copies its files over the current directory, relaunches the application and writes
 * update.log. All handlers share the static wait flag, and Main loops on it until one of them
 * clears it.
 */
using System;
using System.Net;
using System.IO;
using System.Security.Permissions;
using Ionic.Zip;
using System.ComponentModel;
using System.Diagnostics;

namespace ConsoleApplication1
{
    class Program
    {
        private static string nazwaAplikacji;
        private static string wersja;
        /// <summary>
        /// Cleared by Completed or by the timer handler; Main's loop exits only when it becomes
        /// false.
        /// </summary>
        private static bool wait=true;
        /// <summary>
        /// Watchdog timer whose Elapsed handler is attached in Main and detached in Completed.
        /// </summary>
        private static System.Timers.Timer czasomierzLog = new System.Timers.Timer();
        //URL do sprawdzania połaczenia z internetem
        static bool testInternetConn()
        {
            //przyjmujemy na początek że nie ma połączenia z internetem 
            //i ewentualnie zmienimy to w przypadku nawiązania połączenia
            bool resultTest = false;
            // Any exception while creating or sending the request counts as no connection.
            try
            {
                HttpWebRequest myRequest = (HttpWebRequest)WebRequest.Create("http://www.google.com");
                HttpWebResponse myResponse = (HttpWebResponse)myRequest.GetResponse();
                // The status is compared by its enum name, so only status 200 counts; GetResponse
                // throws for most error statuses, which ends in the catch.
                if (myResponse.StatusCode.ToString().Equals("OK"))
                {
                    Console.WriteLine("Połączenie z interenetem poprawne.");
                    resultTest = true;
                }
                else Console.WriteLine("Brak połączenia z internetem");
                myResponse.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Brak połączenia z internetem: " + ex.Message);
            }
            return resultTest;
        }

        private static void ProgressChanged(object sender,
                                    DownloadProgressChangedEventArgs e)
        {
            // The trailing carriage return moves the cursor back, so each update overwrites the
            // same console line.
            Console.Write("Postęp: "+e.ProgressPercentage+" % \r");
            //pobieranie trwa - czasomierz liczy od nowa
            czasomierzLog.Stop();
            czasomierzLog.Start();
        }

        private static void Completed(object sender, AsyncCompletedEventArgs e)
        {
            //od tej chwili czasomierz nie przerywa aktualizacji
            czasomierzLog.Elapsed -= new System.Timers.ElapsedEventHandler(czasomierzWykonanie);
            // On a failed or cancelled download no file is touched and the update ends.
            if (e.Error != null || e.Cancelled)
            {
                Console.WriteLine("Błąd pobierania, update przerwany");
                wait = false;
                return;
            }
            Console.WriteLine("");
            Console.WriteLine("Zakończono pobieranie!");
            String fold = System.Environment.CurrentDirectory + "\\UpDate_Now";
            //zmiana nazwy programu -przemianowanie na stare
            String oldFile = System.Environment.CurrentDirectory + "\\"
                + nazwaAplikacji.Substring(0, (nazwaAplikacji.Length-3))+"old";
            // The old name drops the last three characters and appends "old", so "App.exe" becomes
            // "App.old"; an earlier .old file is deleted first because File.Move throws when the
            // target exists.
            if (File.Exists(oldFile))
                File.Delete(oldFile);
            // The current file is moved aside before the copy step, so a file from the archive can
            // take its name.
            File.Move(System.Environment.CurrentDirectory+"\\"+nazwaAplikacji, oldFile);

            ZipFile zip = ZipFile.Read(System.Environment.CurrentDirectory+"\\update_now.zip");
            foreach (ZipEntry e1 in zip)
            {
                // Every entry goes into UpDate_Now, and files already there are overwritten
                // without prompting.
                e1.ExtractWithPassword(fold, ExtractExistingFileAction.OverwriteSilently, "ZIP_PASSWORD");
            }
            zip.Dispose();

            File.Delete(System.Environment.CurrentDirectory + "\\update_now.zip");
            if (System.IO.Directory.Exists(fold))
            {
                foreach (string newPath in System.IO.Directory.GetFiles(fold))
                {
                    string filename = System.IO.Path.GetFileName(newPath);
                    string destFile = System.IO.Path.Combine(System.Environment.CurrentDirectory, filename);
                    // Only top-level files of the folder are copied, replacing existing ones; any
                    // subfolders are deleted with the folder and never copied.
                    System.IO.File.Copy(newPath, destFile, true);
                }
                System.IO.Directory.Delete(fold, true);

            }
            Console.WriteLine(System.Environment.CurrentDirectory + "\\UpDate_Now");
            // Starts the application again under the same name, which now holds the copied file.
            Process.Start(System.Environment.CurrentDirectory + "\\" + nazwaAplikacji);
            //записывем в файл лога дату выполнеия
            StreamWriter sw = new StreamWriter(System.Environment.CurrentDirectory + "\\update.log");
            // The log holds two lines: the completion time and the version passed as the third
            // argument.
            sw.WriteLine(DateTime.Now.ToString());
            sw.WriteLine(wersja);
            sw.Close();
            wait = false;
        }

        private static void czasomierzWykonanie(object sender, EventArgs e)
        {
            Console.WriteLine("Koniec update przerwany");
            wait = false;
        }
        static void Main(string[] args)
        {
            Console.WriteLine("Start aplikacji");
            string adres = string.Empty;
            // 10000 ms: the update is abandoned if no progress is reported for ten seconds,
            // counting from this start until the first report.
            czasomierzLog.Interval = 10000;
            czasomierzLog.Elapsed += new System.Timers.ElapsedEventHandler(czasomierzWykonanie);
            czasomierzLog.Start();
            
            if (testInternetConn())
            {
                // With fewer than three arguments the process exits at once and downloads nothing.
                if (args.GetLength(0) >= 3)
                {

                    adres = args[0];
                    nazwaAplikacji = args[1];
                    wersja = args[2];
                }
                else Environment.Exit(0);
                Console.WriteLine(adres);
                Console.WriteLine(nazwaAplikacji);
                WebClient client = new WebClient();
                client.DownloadFileCompleted += new AsyncCompletedEventHandler(Completed);
                client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressChanged);
                client.DownloadFileAsync(new System.Uri(adres), System.Environment.CurrentDirectory+"\\update_now.zip");
                Console.WriteLine(adres);
                // Keeps the process alive while the download and timer events run, until a handler
                // sets wait to false.
                do { } while (wait);
                //zatrzymanie czasomierza
                czasomierzLog.Stop();
                czasomierzLog.Dispose();
            }

        }    
      
    }
}
