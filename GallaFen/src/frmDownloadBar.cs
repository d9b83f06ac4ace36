/*
 * Starts downloading Url into FilePath as soon as the form loads, then shows progress while the
 * download runs. The web client's progress and completion events are passed to the UI thread with
 * BeginInvoke. There they update the bar and labels, and the form hides itself when the client
 * reports completion, whether the download succeeded or not. The close image stays hidden unless
 * EnablecloseButton is called. Clicking it asks for confirmation, then sets Cancel and closes the
 * form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace GallaFen
{
    public partial class frmDownloadBar : Form
    {
        public string Url = "";
        public string FilePath = "";
        /// <summary>
        /// Set true after the user confirms the close prompt or when the download fails or is
        /// cancelled, and nothing here resets it.
        /// </summary>
        public Boolean Cancel;
        private volatile WebClient downloadClient;

        public frmDownloadBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// On Page load call method and start download process
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            SetBG();
            // Url and FilePath must already be set at this point, because the download begins
            // during Load.
            startDownload();
        }

        public void EnablecloseButton()
        {
            imgClose.Visible = true;
        }

        public void DisablecloseButton()
        {
            imgClose.Visible = false;
        }
      
        private void SetBG()
        {
            Location = new Point(490, 350);
            imgTitle.Location = new Point(0, 0);
            imgTitle.Width = this.Width;

            imgIcon.Location = new Point(0, 0);

            lblFormCaption.Top = 2;

            // Places the close and minimise images in 25-pixel slots counted back from the right
            // edge, so they follow the form's width.
            imgClose.Location = new Point((this.Width - 25), 0);
            imgMin.Location = new Point(this.Width - 50, 0);
        }

        /// <summary>
        /// Run DownLod process on Thread 
        /// </summary>
        private void startDownload()
        {
            Thread thread = new System.Threading.Thread(() =>
            {
                WebClient client = new WebClient();
                downloadClient = client;
                client.DownloadProgressChanged += client_DownloadProgressChanged;
                client.DownloadFileCompleted += client_DownloadFileCompleted;
                // DownloadFileAsync returns at once and this thread ends. The client's events can
                // then arrive off the UI thread, which is why both handlers marshal through
                // BeginInvoke.
                client.DownloadFileAsync(new System.Uri(Url), FilePath);
            });
            thread.Start();
        }

        /// <summary>
        /// This is called when the download is completed
        /// </summary>
        private void client_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if (e.Error != null || e.Cancelled)
            {
                this.Cancel = true;
            }
            try
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    lblTime.Text = "Completed";
                    // Hide keeps the form object alive rather than closing it.
                    this.Hide();
                }));
            }
            catch (InvalidOperationException)
            {
                // The form's handle is gone, for example after the close prompt closed the form.
            }

        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Are you sure you want to Finished Intallation without Report Viewer ?? ", "GallaFen", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                this.Cancel =true;
                WebClient client = downloadClient;
                if (client != null)
                {
                    client.CancelAsync();
                }
                this.Close();
            }
        }
        /// <summary>
        /// This method fires while the file is downloading
        /// and shows the progress
        /// </summary>
       
        private void client_DownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            try
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    // ProgressPercentage runs from 0 to 100, matching the bar's default range.
                    progressBar1.Value = e.ProgressPercentage;
                    lblPer.Text = e.ProgressPercentage + "%";
                    // Integer division by 1,000,000 truncates, so 2,500,000 bytes shows as 2. An
                    // unknown total of -1 also shows as 0.
                    lblTime.Text = "Downloading...  " + (e.BytesReceived / 1000000).ToString("0") + "/" + (e.TotalBytesToReceive / 1000000).ToString("0") + " MB";
                }));
            }
            catch 
            {
                // BeginInvoke throws once the form's handle is gone, for example after the close
                // prompt has closed the form.
                this.Hide();
            }
        }
    }
}
