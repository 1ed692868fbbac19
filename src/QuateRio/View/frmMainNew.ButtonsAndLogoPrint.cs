/*
 * Runs the main screen's buttons, tests a card reader, and builds and sends raw receipt-printer
 * data. Most buttons load employee data first, then ask for a password at a set level. On success
 * they either open a report or cashier form that takes the place of this form, or open a window
 * beside it. GetDocument turns a bitmap into an ESC/POS logo byte stream through GetBitmapData and
 * RenderLogo. StartDocument, WriteData and EndDocument share the _hprinter handle and must be
 * called in that order. Other helpers upload a file over FTP, check the orders table for a
 * self-order id and post a report request as JSON.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.Properties;
using GS.SCard;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;

namespace QuateRio.View
{
	public partial class frmMainNew : Form
	{
		private void btnReport_Click(object sender, EventArgs e)
		{
			try
			{
				bool versionMismatch = false;
				if (!QuateRio.Common.Util.checkVersion())
				{
					versionMismatch = true;
				}
				// The update step runs only when the version check fails and checkVersionAndUpdate
				// returns true. If a process named like the updater is already running, the click
				// is dropped. Otherwise the warning is shown, the updater is started, and the
				// method carries on to the password prompt.
				if (versionMismatch && QuateRio.Common.Util.checkVersionAndUpdate())
				{
					string updaterPath = "C:\\update\\update.exe";
					Process[] processes = Process.GetProcesses();
					for (int i = 0; i < processes.Length; i++)
					{
						if (string.Equals(processes[i].ProcessName, Path.GetFileNameWithoutExtension(updaterPath), StringComparison.OrdinalIgnoreCase))
						{
							return;
						}
					}
					new frmMessageOKSmallWarning()
					{
						WhatKinds = "Update",
						Message = " SOFTWARE VERSION CONFLICT.  \n PLEASE UPDATE YOUR SOFTWARE or \n CONTACT YOUR SERVICE PROVIDER. "
					}.ShowDialog();
					Process.Start(updaterPath);
				}
				QuateRio.Model.Employee employee = new QuateRio.Model.Employee();
				// If loading employees fails, the message is shown but the password prompt still
				// runs.
				if (!employee.GetEmployeeInfo(QuateRio.Common.Global.pos.employeeList, QuateRio.Common.Global.pos.employeeListWithInactive))
				{
					MessageBox.Show(" error to read employees information ");
				}
				QuateRio.Common.Global.SuperPassword = "";
				frmPassword _frmPassword = new frmPassword()
				{
					WhatLevelCheck = 9
				};
				_frmPassword.ShowDialog();
				if (_frmPassword.DialogResult == DialogResult.Cancel)
				{
					return;
				}
				QuateRio.Common.Global.EmployeeBackOfficeLogged = _frmPassword.CurrentEmployee.ID;
				frmReport _frmReport = new frmReport();
				// The report form takes over from this hidden form, so closing it also closes the
				// main screen.
				_frmReport.Closed += (object s, EventArgs args) => {
					this.Close();
				};
				_frmReport.Show();
				this.Hide();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		private void btnCreditCard_Click(object sender, EventArgs e)
		{
			QuateRio.Model.Employee employee = new QuateRio.Model.Employee();
			if (!employee.GetEmployeeInfo(QuateRio.Common.Global.pos.employeeList, QuateRio.Common.Global.pos.employeeListWithInactive))
			{
				MessageBox.Show(" error to read employees information ");
			}
			// The credit-card history opens without a password unless this store setting is "1".
			if (QuateRio.Common.Store.CheckValidEmpForCardTip != "1")
			{
				(new QuateRio.View.Report.frmCreditcardHistory()).Show();
				return;
			}
			frmPassword _frmPassword = new frmPassword()
			{
				WhatLevelCheck = 7
			};
			_frmPassword.ShowDialog();
			if (_frmPassword.DialogResult == DialogResult.Cancel)
			{
				// A cancelled prompt still opens the history when frmPassword flags a technician.
				if (_frmPassword.Technician)
				{
					(new QuateRio.View.Report.frmCreditcardHistory()).Show();
				}
				return;
			}
			(new QuateRio.View.Report.frmCreditcardHistory()).Show();
		}

		private void btnOpenDrawer_Click(object sender, EventArgs e)
		{
			frmPassword _frmPassword;
			QuateRio.Model.Employee employee = new QuateRio.Model.Employee();
			if (!employee.GetEmployeeInfo(QuateRio.Common.Global.pos.employeeList, QuateRio.Common.Global.pos.employeeListWithInactive))
			{
				MessageBox.Show(" error to read employees information ");
			}
			(_frmPassword = new frmPassword()
			{
				WhatLevelCheck = 6
			}).ShowDialog();
			if (_frmPassword.DialogResult == DialogResult.Cancel)
			{
				return;
			}
			// The drawer is used only when the receipt-printer setting names a printer known to
			// checkIfPrinter. The device is opened before the drawer command and closed after it.
			if (QuateRio.Common.Util.checkIfPrinter(QuateRio.Common.StationSetting.ReceiptPrinter))
			{
				UsbCashDrawer usbCashDrawer = new UsbCashDrawer(QuateRio.Common.StationSetting.ReceiptPrinter);
				usbCashDrawer.OpenDevice();
				usbCashDrawer.OpenCashDrawer();
				usbCashDrawer.CloseDevice();
			}
		}

		private void btnCashier_Click(object sender, EventArgs e)
		{
			try
			{
				// Store info and then the POS system must both load before any employee is asked
				// for a password; a failure stops the click with an error message.
				if (!QuateRio.Common.Store.readStoreInfo())
				{
					MessageBox.Show("Error - readStoreInfo");
				}
				else if (!QuateRio.Common.Global.pos.LoadSystem())
				{
					MessageBox.Show(string.Concat("Error - ", QuateRio.Common.Global.pos.ErrorMessage));
				}
				else
				{
					int id = -1;
					string empty = string.Empty;
					QuateRio.Model.Employee employee = new QuateRio.Model.Employee();
					if (!employee.GetEmployeeInfo(QuateRio.Common.Global.pos.employeeList, QuateRio.Common.Global.pos.employeeListWithInactive))
					{
						MessageBox.Show(" error to read employees information ");
					}
					frmPassword _frmPassword = new frmPassword()
					{
						WhatLevelCheck = 12
					};
					_frmPassword.ShowDialog();
					if (_frmPassword.DialogResult == DialogResult.Cancel)
					{
						return;
					}
					id = _frmPassword.CurrentEmployee.ID;
					// The cashier form gets the display name as first name, a space, then last
					// name, along with the employee object itself.
					empty = string.Concat(_frmPassword.CurrentEmployee.FirstName, " ", _frmPassword.CurrentEmployee.LastName);
					frmCashierIn parentForm = new frmCashierIn()
					{
						EmployeeID = id,
						EmployeeName = empty,
						CurrentEmployee = _frmPassword.CurrentEmployee
					};
					parentForm.Closed += (object s, EventArgs args) => {
						this.Close();
					};
					parentForm.Show();
					this.Hide();
				}
			}
			catch (Exception)
			{
				// Exceptions are rethrown unchanged to the caller.
				throw;
			}
		}

		private void btnClock_Click(object sender, EventArgs e)
		{
			try
			{
				if (!QuateRio.Common.Store.readStoreInfo())
				{
					MessageBox.Show("Error - readStoreInfo");
				}
				else if (!QuateRio.Common.Global.pos.LoadSystem())
				{
					MessageBox.Show(string.Concat("Error - ", QuateRio.Common.Global.pos.ErrorMessage));
				}
				else
				{
					QuateRio.Model.Employee employee = new QuateRio.Model.Employee();
					if (!employee.GetEmployeeInfo(QuateRio.Common.Global.pos.employeeList, QuateRio.Common.Global.pos.employeeListWithInactive))
					{
						MessageBox.Show(" error to read employees information ");
					}
					// When this setting is "1", the time-card screen replaces the main screen.
					// Otherwise a modal time in/out dialog opens over it, with EmployeeID passed
					// as the literal shown.
					if (QuateRio.Common.Store.UseTimecardMainScreen == "1")
					{
						frmTimeCardMainNew _frmTimeCardMainNew = new frmTimeCardMainNew();
						_frmTimeCardMainNew.Closed += (object s, EventArgs args) => {
							this.Close();
						};
						_frmTimeCardMainNew.Show();
						this.Hide();
					}
					else
					{
						(new frmTimeInOut()
						{
							EmployeeID = "-99999"
						}).ShowDialog();
					}
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		private void btnBBQOrder_Click(object sender, EventArgs e)
		{
			Process.Start("chrome", "http://onlineorder.example:5000");
		}

		private void tlMain_Paint(object sender, PaintEventArgs e)
		{
		}

		private void DoWorkReadNFCCard()
		{
			WinSCard winSCard = new WinSCard();
			try
			{
				// Disconnect is called before EstablishContext so the reader starts from a clean
				// state. The finally block disconnects and releases the context even after an
				// error.
				winSCard.Disconnect();
				winSCard.EstablishContext();
				winSCard.ListReaders();
				// The first reader found is the one used.
				string readerName = winSCard.ReaderNames[0];
				winSCard.WaitForCardPresent(readerName);
				winSCard.Connect(readerName);
				byte[] command = new byte[] { 255, 202, 0, 0, 0 };
				byte[] response = new byte[256];
				// responseLength is passed by reference so Transmit can report the received
				// length. The message shows the first four response bytes, joined by dots,
				// whatever that length is.
				int responseLength = response.Length;
				winSCard.Transmit(command, command.Length, response, ref responseLength);
				MessageBox.Show(string.Concat(new string[] { response[0].ToString(), ".", response[1].ToString(), ".", response[2].ToString(), ".", response[3].ToString() }));
			}
			catch (WinSCardException winSCardException)
			{
				Console.WriteLine(string.Concat(new string[] { winSCardException.WinSCardFunctionName, " 0x", winSCardException.Status.ToString("X08"), " ", winSCardException.Message }));
			}
			finally
			{
				winSCard.Disconnect();
				winSCard.ReleaseContext();
				// After cleanup this waits for a line on the console.
				Console.WriteLine("Please press any key...");
				Console.ReadLine();
			}
		}

		private static BitmapData GetBitmapData(string bmpFileName)
		{
			using (Bitmap bitmap = (Bitmap)System.Drawing.Image.FromFile(bmpFileName))
			{
				int dotIndex = 0;
				// The image is scaled so its width becomes 150 dots and its height keeps the same
				// ratio. For a 300x200 bitmap, scale is 0.5, giving 150x100 dots.
				double scale = 150d / bitmap.Width;
				int height = (int)(bitmap.Height * scale);
				int width = (int)(bitmap.Width * scale);
				BitArray bitArray = new BitArray(height * width);
				for (int i = 0; i < height; i++)
				{
					for (int j = 0; j < width; j++)
					{
						// Nearest-neighbour sampling: each output dot reads the source pixel at
						// its position divided by scale. With scale 0.5, dot column 10 reads
						// source x 20.
						Color pixel = bitmap.GetPixel((int)(j / scale), (int)(i / scale));
						// Grey level uses 0.3/0.59/0.11 weights. A dot is printed when the level
						// is below 127, so pure red (255,0,0) gives 76 and prints.
						int r = (int)(pixel.R * 0.3 + pixel.G * 0.59 + pixel.B * 0.11);
						bitArray[dotIndex] = r < 127;
						dotIndex++;
					}
				}
				return new BitmapData()
				{
					Dots = bitArray,
					Height = height,
					Width = width
				};
			}
		}

		private static void RenderLogo(BinaryWriter bw, string fileName)
		{
			BitmapData bitmapDatum = frmMainNew.GetBitmapData(fileName);
			BitArray dots = bitmapDatum.Dots;
			// Only the first two bytes of the width are sent, low byte first. A width of 150 gives
			// 150 and 0.
			byte[] bytes = BitConverter.GetBytes(bitmapDatum.Width);
			// ESC 3 with 24 sets the line feed to the band height so the 24-dot bands print
			// without gaps. The value 30 written at the end is the spacing left in effect
			// afterwards.
			bw.Write((char)27);
			bw.Write('3');
			bw.Write((byte)24);
			int height = 0;
			while (height < bitmapDatum.Height)
			{
				bw.Write((char)27);
				bw.Write('*');
				bw.Write((byte)33);
				bw.Write(bytes[0]);
				bw.Write(bytes[1]);
				// Each band is 24 dots tall, written column by column as three bytes of eight
				// vertical dots.
				for (int i = 0; i < bitmapDatum.Width; i++)
				{
					for (int j = 0; j < 3; j++)
					{
						byte columnByte = 0;
						for (int k = 0; k < 8; k++)
						{
							// Row index is band start plus j*8 plus k. For height 24, j 0..2
							// covers rows 24..47. Rows past the image height fall outside dots and
							// print blank. With 100 rows, the fifth band (rows 96..119) has only
							// four real rows.
							int dotIndex = ((height / 8 + j) * 8 + k) * bitmapDatum.Width + i;
							bool item = false;
							if (dotIndex < dots.Length)
							{
								item = dots[dotIndex];
							}
							// Dot k goes to bit 7-k, so the top dot of each eight sits in the most
							// significant bit.
							columnByte = (byte)(columnByte | (byte)((item ? 1 : 0) << ((7 - k) & 31)));
						}
						bw.Write(columnByte);
					}
				}
				height = height + 24;
				bw.Write('\n');
			}
			bw.Write((char)27);
			bw.Write('3');
			bw.Write((byte)30);
		}

		private static byte[] GetDocument(string fileName)
		{

			using (MemoryStream memoryStream = new MemoryStream())
			{

				using (BinaryWriter binaryWriter = new BinaryWriter(memoryStream))
				{
					// ESC @ resets the printer before the logo bytes. Each char written here is
					// below 128, so BinaryWriter's default UTF-8 encoding writes it as one byte.
					binaryWriter.Write((char)27);
					binaryWriter.Write('@');
					frmMainNew.RenderLogo(binaryWriter, fileName);
					// Flush pushes buffered bytes into the stream before ToArray copies them.
					binaryWriter.Flush();
					return memoryStream.ToArray();
				}
			}
		}

		public static IntPtr GetPrinter(string szPrinterName)
		{
			// The RAW data type hands the bytes to the printer unchanged by the spooler.
			QuateRio.Common.ESCph.DOCINFOA dOCINFOA = new QuateRio.Common.ESCph.DOCINFOA()
			{
				pDocName = "Samba POS Document",
				pDataType = "RAW"
			};
			// Each failure only shows a message; the handle is returned anyway, and it may be zero
			// if opening failed.
			if (!QuateRio.Common.ESCph.OpenPrinter(szPrinterName, out IntPtr zero, IntPtr.Zero))
			{
				MessageBox.Show("error");
			}
			if (!QuateRio.Common.ESCph.StartDocPrinter(zero, 1, dOCINFOA))
			{
				MessageBox.Show("error");
			}
			if (!QuateRio.Common.ESCph.StartPagePrinter(zero))
			{
				MessageBox.Show("error");
			}
			return zero;
		}

		public void StartDocument()
		{
			// A held handle is reused, so repeated calls open only one print job.
			if (this._hprinter == IntPtr.Zero)
			{
				this._hprinter = frmMainNew.GetPrinter(QuateRio.Common.StationSetting.ReceiptPrinter);
			}
		}

		public static void EndPrinter(IntPtr hPrinter)
		{
			QuateRio.Common.ESCph.EndPagePrinter(hPrinter);
			QuateRio.Common.ESCph.EndDocPrinter(hPrinter);
			QuateRio.Common.ESCph.ClosePrinter(hPrinter);
		}

		public void EndDocument()
		{
			frmMainNew.EndPrinter(this._hprinter);
			// Clearing the handle lets the next StartDocument open a new job.
			this._hprinter = IntPtr.Zero;
		}

		public void WriteData(byte[] data)
		{
			// Nothing is sent while no job is open. The written-byte count in num is not checked,
			// only the call's success.
			if (this._hprinter != IntPtr.Zero && !frmMainNew.WritePrinter(this._hprinter, data, data.Length, out int num))
			{
				MessageBox.Show("error");
			}
		}

		/// <summary>
		/// async void with its own catch, so upload errors surface as a message box rather than
		/// reaching the caller.
		/// </summary>
		private async void UpFile()
		{
			try
			{
				string url = string.Concat("ftp://", QuateRio.Common.Store.CloudServer, "/chowly_images/samplestore/test.png");
				FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(url);
				// STOR uploads the local file's contents to the given remote path.
				ftpRequest.Method = "STOR";
				ftpRequest.Credentials = new NetworkCredential("dev@mail.example", "YOUR_FTP_PASSWORD");
				using (FileStream fileStream = File.Open("C:\\Users\\user\\Desktop\\test.png", FileMode.Open, FileAccess.Read))
				{
					using (Stream requestStream = ftpRequest.GetRequestStream())
					{
						await fileStream.CopyToAsync(requestStream);
					}
				}
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.ToString());
			}
		}

		private bool checkIfExisted(int parSelfOrderID, int iFromDay, int iToDay)
		{
			bool exists = false;
			try
			{
				SqlServerDB _sqlServerDB = new SqlServerDB();
				// The window runs from now plus iFromDay days to now plus iToDay days, so -1 and 0
				// cover the last 24 hours. Dates are put into the SQL text with the current
				// culture's DateTime format.
				string query = string.Concat(new object[] { "Select * From orders where orderdate between '", DateTime.Now.AddDays(iFromDay), "' And '", DateTime.Now.AddDays(iToDay), "' And IOption5 = ", parSelfOrderID });
				try
				{
					try
					{
						if (_sqlServerDB.DbConnect())
						{
							_sqlServerDB.DbOpen();
							if (_sqlServerDB.DbCommand(query))
							{
								exists = _sqlServerDB.DbExecuteReader().HasRows;
							}
						}
					}
					catch (Exception exception)
					{
						MessageBox.Show(exception.ToString());
					}
				}
				finally
				{
					// DbClose runs even when the connection or command failed. Any error leaves
					// the result false.
					_sqlServerDB.DbClose();
				}
			}
			catch (Exception exception1)
			{
				MessageBox.Show(exception1.ToString());
			}
			return exists;
		}

		private void simpleButton1_Click(object sender, EventArgs e)
		{
			// Sets a fixed one-month date range and store code before running the monthly report
			// test.
			QuateRio.Common.Util.TxtFromText = "4/1/2025";
			QuateRio.Common.Util.TxtToText = "4/30/2025";
			QuateRio.Common.Store.CloudStoreCode = "236";
			QuateRio.Common.Util.RunAutoMonthlyReportTest();
		}

		private bool readAndSubmit_selforderReport()
		{
			bool submitted = false;
			bool errorResult = false;
			try
			{
				// Expect100Continue makes the request wait for the server's 100-continue reply
				// before sending the body.
				ServicePointManager.Expect100Continue = true;
				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(string.Concat("http://", QuateRio.Common.Store.CloudServer, "/selforder/api/report.php"));
				string startDate = "2020-04-08";
				string endDate = "2020-04-30";
				// The body is a JSON object with fixed dateStart and dateEnd strings, shown in a
				// message box before sending.
				string json = JsonConvert.SerializeObject(new Body_Request()
				{
					dateStart = startDate,
					dateEnd = endDate
				});
				MessageBox.Show(json);
				byte[] bytes = (new UTF8Encoding()).GetBytes(json);
				httpWebRequest.ProtocolVersion = HttpVersion.Version11;
				httpWebRequest.Method = "POST";
				httpWebRequest.ContentType = "application/json";
				httpWebRequest.ContentLength = bytes.Length;
				Stream requestStream = httpWebRequest.GetRequestStream();
				requestStream.Write(bytes, 0, bytes.Length);
				requestStream.Close();
				HttpWebResponse response = (HttpWebResponse)httpWebRequest.GetResponse();
				response.ToString();
				StreamReader streamReader = new StreamReader(response.GetResponseStream());
				string responseText = "";
				// The response is read line by line into responseText with the line breaks removed.
				while (true)
				{
					string line = streamReader.ReadLine();
					if (line == null)
					{
						break;
					}
					responseText = string.Concat(responseText, line);
				}
				// Success means the whole response was read; its text is not used further.
				submitted = true;
			}
			catch (WebException webException)
			{
				// When the error carries a response, its status code and body are written to the
				// console.
				if (webException.Response != null)
				using (WebResponse webResponse = webException.Response)
				{
					HttpWebResponse response = (HttpWebResponse)webResponse;
					Console.WriteLine("Error code: {0}", response.StatusCode);
					using (Stream responseStream = webResponse.GetResponseStream())
					{
						using (StreamReader streamReader1 = new StreamReader(responseStream))
						{
							Console.WriteLine(streamReader1.ReadToEnd());
						}
					}
				}
				// errorResult is never set, so any web error returns false.
				submitted = errorResult;
			}
			return submitted;
		}
	}
}
