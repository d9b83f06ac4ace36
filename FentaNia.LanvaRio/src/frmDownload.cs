/*
 * Downloads a file from a given URL into the application's startup folder while showing progress,
 * and records the outcome in a static flag. Loading the form sets its caption, clears the flag and
 * starts DownloadLatestVersion. That method probes the primary URL with a synchronous request and,
 * if the probe throws a WebException, downloads from the alternate URL instead. WebClient events
 * then drive the progress bar and labels, and the completion handler sets the flag and closes the
 * form, so callers can read DownloadComplete after it closes.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Windows;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using Application = System.Windows.Forms.Application;


namespace FentaNia.LanvaRio
{
    public partial class frmDownload : Form
    {
        #region Private Variables

        private string _downloadPath;
        private string _alternatePath;
        private string _Version;

        /// <summary>
        /// Static, so the result stays readable after the form is closed and is shared by every
        /// instance of the form.
        /// </summary>
        private static bool m_downloadComplete;

        #endregion

        #region Public Property

        public static bool DownloadComplete
        {
            get { return m_downloadComplete; }
            set { m_downloadComplete = value; }
        }

        #endregion

        /// <summary>
        /// Held in a field so imgClose_Click can cancel a running transfer.
        /// </summary>
        private WebClient webClient;  // Our WebClient that will be doing the downloading for us

        #region Constructor

        public frmDownload(string downloadPath, string alternatePath, string Version)
        {
            InitializeComponent();

            this._downloadPath = downloadPath;
            this._alternatePath = alternatePath;
            this._Version = Version;
        }

        #endregion

        #region Button Events

        private void btnStart_Click(object sender, EventArgs e)
        {
            
        }

        #endregion

        #region Custom Methods

        private void DownloadLatestVersion()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            lblDownloadMsg.Text = "Download in progress, please wait.......";
            string strfileName = _downloadPath.Substring(_downloadPath.LastIndexOf('/') + 1);
            string destinationFile = Application.StartupPath + "\\" + strfileName;
            webClient = new WebClient();
            // Handlers are attached before either DownloadFileAsync call, so progress and
            // completion reach this form from both the primary and the alternate path.
            webClient.DownloadFileCompleted += Completed;
            webClient.DownloadProgressChanged += ProgressChanged;

            HttpWebRequest request = null;
            HttpWebResponse response = null;

            try
            {
                Uri uriPath = new Uri(_downloadPath);
                request = (HttpWebRequest)WebRequest.Create(uriPath);
                request.Credentials = CredentialCache.DefaultCredentials;
                // Only checks that the primary URL answers; the body is not read, and the response
                // is closed in the finally block.
                response = (HttpWebResponse)request.GetResponse();

                if (response != null)
                {
                    if (System.IO.File.Exists(destinationFile))
                    {
                        System.IO.File.Delete(destinationFile);
                    }
                    lblDownloadMsg.Text = "Downloading..........";
                    webClient.DownloadFileAsync(new Uri(_downloadPath), destinationFile);
                }
                else
                {
                    lblDownloadMsg.Text = "Cannot download latest version, please check Network Connection.";
                    DownloadComplete = false;
                    this.Close();
                }
            }
            catch (WebException webEx)
            {
                // A WebException from the probe, such as an error status or an unreachable host,
                // switches to the alternate URL, which is not probed, so its failures surface only
                // through e.Error in Completed.
                Console.WriteLine(webEx.Message);
                if (System.IO.File.Exists(destinationFile))
                {
                    System.IO.File.Delete(destinationFile);
                }
                lblDownloadMsg.Text = "Downloading..........";
                webClient.DownloadFileAsync(new Uri(_alternatePath), destinationFile);
            }
            catch (Exception ex)
            {
                // Other failures, e.g. a malformed primary URL rejected by the Uri constructor,
                // end the attempt with the flag false.
                Console.WriteLine(ex.Message);
                lblDownloadMsg.Text = "Cannot download latest version, please check network connection.";
                DownloadComplete = false;
                this.Close();
            }
            finally
            {
                // Runs once the asynchronous download has been started, not finished, so the
                // cursor returns while the transfer continues.
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
                if (response != null)
                    response.Close();
            }
        }

        #endregion

        private void frmDownload_Load(object sender, EventArgs e)
        {
            FormBgSettings.SetBg(this, "Download Latest Version " + _Version);
            lblDownloadMsg.Text = string.Empty;
            DownloadComplete = false;
            DownloadLatestVersion();
        }

        private void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
            lblPer.Text = e.ProgressPercentage.ToString() + "%";
            // Integer division truncates, e.g. 2,500,000 of 10,000,000 bytes shows "2/10 MB".
            lblTime.Text = (e.BytesReceived / 1000000).ToString() + "/" + (e.TotalBytesToReceive / 1000000).ToString() + " MB";
        }

        private void Completed(object sender, AsyncCompletedEventArgs e)
        {
            progressBar1.Value = progressBar1.Maximum;
            // Success needs both no cancellation and no error.
            DownloadComplete = !e.Cancelled && e.Error == null;
            lblDownloadMsg.Text = "Download Complete";
            this.Close();
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            if (webClient != null)
            {
                // Cancelling a running transfer makes Completed fire with Cancelled true, which
                // leaves DownloadComplete false.
                webClient.CancelAsync();
            }
            this.Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

    }
}
