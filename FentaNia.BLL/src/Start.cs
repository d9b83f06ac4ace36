/*
 * Handles application updates. IsLatestVersion fetches version data from dsStart.
 * DownloadLatestApplication saves an installer into the application folder and launches it,
 * falling back to a second address when the first download fails with a WebException.
 */
using FentaNia.DAL;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;

namespace FentaNia.BLL
{
    public class Start
    {
        public static void DownloadLatestApplication(string applicationPath,string downloadPath, string altDownloadPath)
        {
            WebClient client = new WebClient();
            string myStringWebResource = downloadPath;
            // The file name is the text after the last '/', so a path ending in 'a/b/Setup.exe' is
            // saved as Setup.exe under applicationPath. A path with no '/' keeps its whole text as
            // the name.
            string fileName = downloadPath.Substring(downloadPath.LastIndexOf('/') + 1);
            string destination = applicationPath + "\\" + fileName;

            try
            {
                // An earlier copy is deleted first so that the new download replaces it.
                if (File.Exists(destination))
                {
                    File.Delete(destination);
                }
                client.DownloadFile(myStringWebResource, destination);
                Process.Start(destination);
            }
            catch (WebException)
            {
                // Only a WebException from the first attempt switches to the alternate path.
                // Errors raised during this fallback are not caught by the next clause and go to
                // the caller, after finally disposes the client.
                myStringWebResource = altDownloadPath;
                fileName = altDownloadPath.Substring(altDownloadPath.LastIndexOf('/') + 1);
                destination = applicationPath + "\\" + fileName;

                if (File.Exists(destination))
                {
                    File.Delete(destination);
                }

                client.DownloadFile(myStringWebResource, destination);
                Process.Start(destination);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                client.Dispose();
            }
        }

        /// <summary>
        /// Returns the table from dsStart.GetLatestVersion unchanged; comparing it with the running
        /// version is up to the caller.
        /// </summary>
        public static DataTable IsLatestVersion()
        {
            DataTable dt = new DataTable();

            try
            {
                dsStart ds = new dsStart();
                dt = ds.GetLatestVersion();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return dt;
        }
    }
}
