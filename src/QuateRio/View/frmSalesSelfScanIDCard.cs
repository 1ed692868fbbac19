/*
 * Shows a borderless self-service prompt and, once it is on screen, reads a contactless card
 * serial on a background worker through the smart-card API. The worker sends one command to the
 * first reader, turns the first four response bytes into a ten-digit string and returns it as its
 * result. The completion handler then runs on the UI thread, sorts that string into a success,
 * empty or missing outcome, sets Result and ResultCode, and ends the dialog with DialogResult.OK.
 * Failed reads play a sound, show a message box and append a line to a log file. Closing the form
 * while the worker is busy sets bClosing and releases the reader context, so the completion
 * handler skips its work.
 */
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Properties;
using GS.SCard;
using System;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmSalesSelfScanIDCard : Form
    {
        /// <summary>
        /// Runs the blocking card read off the UI thread; its handlers are attached only in
        /// readNFCReady.
        /// </summary>
        BackgroundWorker bgNFCReader_1 = new BackgroundWorker();

        /// <summary>
        /// Used by the worker and also by FormClosing, which calls Disconnect and ReleaseContext on
        /// it while the worker is busy.
        /// </summary>
        WinSCard scard = new WinSCard();
        private string CSN_Number = "";

        public string Result { get; set; }
        /// <summary>
        /// 1000 means a serial was read; -1111 means a null result or a reader-not-found error;
        /// -9990 means an empty or rejected serial; -9991 means an exception in the completion
        /// handler.
        /// </summary>
        public int ResultCode { get; set; }
        /// <summary>
        /// Set in FormClosing so the completion handler returns before it touches Result,
        /// ResultCode or DialogResult.
        /// </summary>
        private bool bClosing = false;
        BackgroundWorker bgNFCReader_2 = new BackgroundWorker();

        public frmSalesSelfScanIDCard()
        {
            InitializeComponent();
        }

        private void frmSalesSelfScanIDCard_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Starts the read only after the form is visible, then reveals the scan prompt.
        /// </summary>
        private void frmSalesSelfScanIDCard_Shown(object sender, EventArgs e)
        {
            readNFCReady();
            lMessage.Visible = true;
        }

        /// <summary>
        /// Acts only when the worker is idle; CSN_Number is cleared before the handlers are
        /// attached and the run starts.
        /// </summary>
        private void readNFCReady()
        {
            try
            {
                if (!bgNFCReader_1.IsBusy)
                {
                    CSN_Number = "";
                    bgNFCReader_1.WorkerSupportsCancellation = true;
                    bgNFCReader_1.DoWork += bg_DoWorkDoWorkReadNFCCard;
                    bgNFCReader_1.RunWorkerCompleted += bg_NFCCardRunWorkerCompleted;
                    bgNFCReader_1.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void bg_DoWorkDoWorkReadNFCCard(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (!bgNFCReader_1.CancellationPending)
                {
                    scard.EstablishContext();
                    scard.ListReaders();

                    string readerName = scard.ReaderNames[0];
                    if (readerName == "")
                    {
                        return;
                    }
                    // Blocks the worker until a card is placed on the reader.
                    scard.WaitForCardPresent(readerName);
                    scard.Connect(readerName);

                    byte[] apdu_CSNcmd = { 0xFF, 0xCA, 0x00, 0x00, 0x00 };

                    byte[] responseApdu = { };
                    responseApdu = new byte[256];
                    int outlen = responseApdu.Length;

                    // outlen goes in as the buffer capacity (256) and comes back as the number of
                    // bytes actually returned.
                    scard.Transmit(apdu_CSNcmd, apdu_CSNcmd.Length, responseApdu, ref outlen);

                    // The response needs four data bytes plus a two-byte status of 90 00;
                    // otherwise an empty string tells the completion handler that the read failed.
                    if (outlen < 6 || responseApdu[outlen - 2] != 0x90 || responseApdu[outlen - 1] != 0x00)
                    {
                        e.Result = "";
                        return;
                    }

                    int byte1 = Convert.ToInt32(responseApdu[0]);
                    int byte2 = Convert.ToInt32(responseApdu[1]);
                    int byte3 = Convert.ToInt32(responseApdu[2]);
                    int byte4 = Convert.ToInt32(responseApdu[3]);

                    // Each byte pair forms a 16-bit number padded to five digits. For example,
                    // bytes 12 34 56 78 hex give 4660 and 22136, so the serial is "0466022136".
                    int first2 = byte1 * 256 + byte2;
                    int last2 = byte3 * 256 + byte4;


                    string CSN_Number_Temp = first2.ToString().PadLeft(5, '0') + last2.ToString().PadLeft(5, '0');

                    e.Result = CSN_Number_Temp;
                }
                // Also reached after a successful read, so a cancel request that arrives late
                // still marks the run as cancelled.
                if (bgNFCReader_1.CancellationPending)
                {
                    e.Cancel = true;
                }

            }
            catch (WinSCardException wscERR)
            {
                // Any exception caught here leaves e.Result null, which the completion handler
                // reports as a reader-connection problem.
                if (wscERR.ToString().Contains("Cannot find"))
                {
                    ResultCode = -1111;
                }
            }
            finally
            {
                // Runs on every path, including the early returns, so each attempt ends with the
                // context released.
                scard.Disconnect();
                scard.ReleaseContext();
            }
        }

        /// <summary>
        /// A null result (empty reader name, exception or cancellation) gives -1111 and the
        /// reader-connection message. An empty string or the one rejected value gives -9990 and the
        /// remove-card message. Any other value becomes Result with code 1000.
        /// </summary>
        private void bg_NFCCardRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (bClosing) return;

                CSN_Number = (string)e.Result;
                if (CSN_Number == null)
                {
                    System.Media.SoundPlayer sficChord = new System.Media.SoundPlayer(Resources.chord);
                    sficChord.Play();
                    ResultCode = -1111;

                    PopupErrorMessageHW();

                    // The log folder sits under the current working directory and is created on
                    // first use.
                    string logDir7 = Directory.GetCurrentDirectory() + @"\logs";
                    if (!Directory.Exists(logDir7))
                    {
                        Directory.CreateDirectory(logDir7);
                    }

                    // The file name is the month, day and year without zero padding, followed by
                    // "-IDCard.txt".
                    string logFileName = System.DateTime.Now.Month.ToString() +
                        System.DateTime.Now.Day.ToString() +
                        System.DateTime.Now.Year +
                            "-IDCard.txt";
                    Util.writeLogToFile2(CSN_Number + " : Not Registered", logFileName);
                }
                else if (CSN_Number.Length <= 0 || CSN_Number == "2560000000")
                {
                    System.Media.SoundPlayer sficChord = new System.Media.SoundPlayer(Resources.chord);
                    sficChord.Play();
                    ResultCode = -9990;

                    PopupErrorMessage();

                    string logDir7 = Directory.GetCurrentDirectory() + @"\logs";
                    if (!Directory.Exists(logDir7))
                    {
                        Directory.CreateDirectory(logDir7);
                    }

                    string logFileName = System.DateTime.Now.Month.ToString() +
                        System.DateTime.Now.Day.ToString() +
                        System.DateTime.Now.Year +
                            "-IDCard.txt";
                    Util.writeLogToFile2(CSN_Number + " : Not Registered", logFileName);
                }
                else
                {
                    Result = CSN_Number;
                    ResultCode = 1000;
                }


            }
            catch (Exception)
            {
                ResultCode = -9991;
                PopupErrorMessage();
            }

            // Setting DialogResult closes the modal form, so every outcome that passes the
            // bClosing check ends the dialog.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Setting DialogResult at the end also closes this form once the message box is dismissed.
        /// </summary>
        private void PopupErrorMessage()
        {
            try
            {
                new frmMessageOKSmall
                {
                    Message = " Reading Failed. " + "\n " + "Please remove ID Card." + "\n " + "Please Click OK and try again.",
                    Title = "Information"
                }.ShowDialog();
            }
            catch (Exception)
            {
                throw;
            }

            DialogResult = DialogResult.OK;
        }

        private void PopupErrorMessageHW()
        {
            try
            {
                new frmMessageOKSmall
                {
                    Message = " Reading Failed. "  + "\n " + "Please Check RF Reader Connection.",
                    Title = "Information"
                }.ShowDialog();
            }
            catch (Exception)
            {
                throw;
            }

            DialogResult = DialogResult.OK;
        }

        private void btnProcess_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closing here raises FormClosing, which stops a read that is still in progress.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Setting bClosing keeps the completion handler from overwriting the Cancel result after
        /// the context is released and cancellation is requested.
        /// </summary>
        private void frmSalesSelfScanIDCard_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bgNFCReader_1.IsBusy == true)
            {
                bClosing = true;
                scard.Disconnect();
                scard.ReleaseContext();
                bgNFCReader_1.CancelAsync();
            }
        }
    }
}
