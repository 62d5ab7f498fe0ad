/*
 * Static helpers shared across the application: assembly metadata read by reflection, a splash
 * screen on its own thread, print preview and printing with printer checks, the reminder form's
 * lifetime, help and external launching, Greek text for money amounts and recurrence patterns,
 * Janus theme switching, and the data folder with its database path file. State lives in static
 * fields, namely the splash form and thread, the reminder form, the schedule date and several
 * flags. Printing, reminder and currency methods let CaughtedException through and replace any
 * other exception with a general one after recording it, while the help and theme methods show a
 * message box and return.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Threading;
using System.Globalization;
using System.Management;
using Janus.Windows.Ribbon;
using Janus.Windows.Common;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.GridEX;
using Janus.Windows.Schedule;

namespace Organizer
{
	public static class Global
	{
		/// <summary>
		/// Holds the preview window of the latest PreviewDocument call; the form is disposed when
		/// its dialog closes, but this reference stays set.
		/// </summary>
		private static PrintPreviewForm printPreviewForm;

		#region Public Properties

		/// <summary>
		/// Falls back to the file name in the executing assembly's CodeBase, so message boxes below
		/// still get a caption when the title is missing or empty.
		/// </summary>
		public static string AssemblyTitle
		{
			get
			{
				// Get all Title attributes on this assembly
				object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
				// If there is at least one Title attribute
				if (attributes.Length > 0)
				{
					// Select the first one
					AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
					// If it is not an empty string, return it
					if (titleAttribute.Title != "")
						return titleAttribute.Title;
				}
				// If there was no Title attribute, or if the Title attribute was the empty string, return the .exe name
				return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
			}
		}
		public static string AssemblyVersion
		{
			get
			{
				Version assemblyVersion = Assembly.GetExecutingAssembly().GetName().Version;
				return assemblyVersion.Major.ToString() + "." + assemblyVersion.Minor.ToString() + "." + assemblyVersion.Build.ToString();
			}
		}
		public static string ShortAssemblyVersion
		{
			get
			{
				Version assemblyVersion = Assembly.GetExecutingAssembly().GetName().Version;
				// Builds exactly the same three-part string as AssemblyVersion.
				return assemblyVersion.Major.ToString() + "." + assemblyVersion.Minor.ToString() + "." + assemblyVersion.Build.ToString();
			}
		}
		public static string AssemblyDescription
		{
			get
			{
				// Get all Description attributes on this assembly
				object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
				// If there aren't any Description attributes, return an empty string
				if (attributes.Length == 0)
					return "";
				// If there is a Description attribute, return its value
				return ((AssemblyDescriptionAttribute)attributes[0]).Description;
			}
		}

		/// <summary>
		/// Returns the first attribute's value, or an empty string when the assembly has none;
		/// AssemblyCompany and this value are both parts of DataPath.
		/// </summary>
		public static string AssemblyProduct
		{
			get
			{
				// Get all Product attributes on this assembly
				object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
				// If there aren't any Product attributes, return an empty string
				if (attributes.Length == 0)
					return "";
				// If there is a Product attribute, return its value
				return ((AssemblyProductAttribute)attributes[0]).Product;
			}
		}
		public static string AssemblyCopyright
		{
			get
			{
				// Get all Copyright attributes on this assembly
				object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
				// If there aren't any Copyright attributes, return an empty string
				if (attributes.Length == 0)
					return "";
				// If there is a Copyright attribute, return its value
				return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
			}
		}
		public static string AssemblyCompany
		{
			get
			{
				// Get all Company attributes on this assembly
				object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
				// If there aren't any Company attributes, return an empty string
				if (attributes.Length == 0)
					return "";
				// If there is a Company attribute, return its value
				return ((AssemblyCompanyAttribute)attributes[0]).Company;
			}
		}
		public static DateTime CurrentScheduleDate
		{
			get { return currentScheduleDate; }
			set { currentScheduleDate = value; }
		}

		/// <summary>
		/// Wraps the same field that CloseReminderForm and ClearReminders use directly, so a form
		/// assigned here is the one they close or clear.
		/// </summary>
		public static ReminderForm ReminderForm
		{
			get { return reminderForm; }
			set { reminderForm = value; }
		}

		#endregion Public Properties

		#region Splash Procedures

		public static void ShowSplash()
		{
			// A thread is started only while splashForm is still null; once the splash thread has
			// created the form, further calls do nothing.
			if (splashForm == null)
			{
				splashThread = new Thread(new ThreadStart(Global.ShowSplashThreadFunction));
				splashThread.IsBackground = true;
				// Windows Forms needs a single-threaded apartment for the form's message loop, and
				// IsBackground lets the process exit even if the splash is never closed.
				splashThread.SetApartmentState(ApartmentState.STA);
				splashThread.Start();
			}
		}

		public static void ShowSplashThreadFunction()
		{
			splashForm = new SplashForm();
			// ShowDialog runs the splash's message loop on this thread and blocks it until the
			// form is closed, which then ends the thread.
			splashForm.ShowDialog();
		}

		/// <summary>
		/// Right after ShowSplash it first waits for the splash thread to make the form. Any
		/// exception from closing is ignored, including the one thrown when the splash was never
		/// created.
		/// </summary>
		public static void CloseSplash()
		{
			try
			{
				// Polls every 10 ms while the thread is alive but has not yet assigned splashForm;
				// if the thread has ended or was never started, the loop stops at once.
				while (splashForm == null && splashThread != null && splashThread.IsAlive)
					Thread.Sleep(10);
				splashForm.Close();
			}
			catch (Exception) { }
		}

		#endregion Splash Procedures

		#region Printing Procedures

		public static bool IsReportsPrinterValid(string printer)
		{
			bool isValidPrinter;
			// An empty name shows the not-set message; null is not equal to the empty string, so
			// it goes on to the installed-printer search, fails it and gets the invalid-printer
			// message.
			if (printer == "")
			{
				MessageBox.Show(Properties.Resources.PrinterNotSetError, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
			isValidPrinter = false;
			foreach (object installedPrinter in PrinterSettings.InstalledPrinters)
			{
				// Exact, case-sensitive comparison with each installed printer name; the first
				// match ends the search.
				if ((string)installedPrinter == printer)
				{
					isValidPrinter = true;
					break;
				}
			}
			if (!isValidPrinter)
				MessageBox.Show(Properties.Resources.InvalidPrinterError, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
			return isValidPrinter;
		}

		public static void PreviewDocument(PrintDocument document)
		{
			try
			{
				// An invalid printer shows a message and returns without a preview and without an
				// exception.
				if (document.PrinterSettings.IsValid)
				{
					// Mono's preview brings its own controller only to a document without one from an earlier preview
					document.PrintController = new StandardPrintController();
					printPreviewForm = new PrintPreviewForm(document);
					printPreviewForm.ShowIcon = true;
					printPreviewForm.MinimizeBox = true;
					printPreviewForm.Icon = Properties.Resources.PreviewIcon;
					printPreviewForm.Text = Properties.Resources.PreviewText;
					printPreviewForm.WindowState = FormWindowState.Maximized;
					printPreviewForm.ShowInTaskbar = true;
					// Blocks until the user closes the preview; the form is then disposed, and the
					// next call builds a new one.
					printPreviewForm.ShowDialog();
					printPreviewForm.Activate();
					printPreviewForm.Dispose();
				}
				else
					MessageBox.Show(Properties.Resources.InvalidPrinterError, AssemblyTitle);
			}
			catch (CaughtedException eCaughed)
			{
				// CaughtedException reaches the caller unchanged and is not recorded here.
				throw eCaughed;
			}
			catch (Exception e)
			{
				// Any other failure is logged with the method name found by reflection, then
				// replaced by a plain Exception with the general message, so callers get neither
				// the original type nor its stack trace.
				ExceptionHandler.RecordException("Global", System.Reflection.MethodBase.GetCurrentMethod().Name, e);
				throw new Exception(Properties.Resources.GeneralExceptionMessage);
			}
		}

		public static bool PrintDocument(PrintDocument document)
		{
			try
			{
				if (document.PrinterSettings.IsValid)
				{
					// Each print sets a new controller, replacing whatever an earlier preview or
					// print left on the document.
					document.PrintController = new BitmapPrintController();
					document.Print();
					// True only means Print returned without throwing; an invalid printer gives
					// false after the message.
					return true;
				}
				else
				{
					MessageBox.Show(Properties.Resources.InvalidPrinterError, AssemblyTitle);
					return false;
				}
			}
			catch (CaughtedException eCaughed)
			{
				throw eCaughed;
			}
			catch (Exception e)
			{
				ExceptionHandler.RecordException("Global", System.Reflection.MethodBase.GetCurrentMethod().Name, e);
				throw new Exception(Properties.Resources.GeneralExceptionMessage);
			}
		}

		public static void PrintDocument(GridEXPrintDocument gridEXPrintDocument)
		{
			try
			{
				// MainForm.InitPageSettings runs before the validity check on every call.
				MainForm.InitPageSettings();
				// The printer is checked here through DefaultPageSettings, and the PrintDocument
				// overload then checks document.PrinterSettings again.
				if (gridEXPrintDocument.DefaultPageSettings.PrinterSettings.IsValid)
					PrintDocument((PrintDocument)gridEXPrintDocument);
				else
					MessageBox.Show(Properties.Resources.InvalidPrinterError, AssemblyTitle);
			}
			catch (CaughtedException eCaughed)
			{
				throw eCaughed;
			}
			catch (Exception e)
			{
				ExceptionHandler.RecordException("Global", System.Reflection.MethodBase.GetCurrentMethod().Name, e);
				throw new Exception(Properties.Resources.GeneralExceptionMessage);
			}
		}

		#endregion Printing Procedures

		#region ReminderForm Procedures

		public static void CloseReminderForm()
		{
			try
			{
				// Skips a form that is null or already disposed, so a second call does nothing.
				if (ReminderForm != null && !ReminderForm.IsDisposed)
				{
					reminderForm.Close();
					reminderForm.Dispose();
					// Clearing the field makes ClearReminders skip until a new form is assigned
					// through the ReminderForm property.
					reminderForm = null;
				}
			}
			catch (CaughtedException eCaughed)
			{
				throw eCaughed;
			}
			catch (Exception e)
			{
				ExceptionHandler.RecordException("Global", System.Reflection.MethodBase.GetCurrentMethod().Name, e);
				throw new Exception(Properties.Resources.GeneralExceptionMessage);
			}
		}

		public static void ClearReminders()
		{
			try
			{
				// Does nothing when no reminder form is held, including after CloseReminderForm.
				if (reminderForm != null)
					reminderForm.ClearReminders();
			}
			catch (CaughtedException eCaughed)
			{
				throw eCaughed;
			}
			catch (Exception e)
			{
				ExceptionHandler.RecordException("Global", System.Reflection.MethodBase.GetCurrentMethod().Name, e);
				throw new Exception(Properties.Resources.GeneralExceptionMessage);
			}
		}

		#endregion ReminderForm Procedures

		#region Help Procedures

		public static void ShowHelp(string helpTopic)
		{
			try
			{
				// The wait cursor is put back in the finally block on every path, errors included.
				Cursor.Current = Cursors.WaitCursor;
				// The help file is looked for in the application's base directory, and the topic
				// goes straight to Help.ShowHelp with no owner control.
				Help.ShowHelp(null, System.AppDomain.CurrentDomain.BaseDirectory + Properties.Resources.HelpFileName, helpTopic);
			}
			catch (CaughtedException eCaughted)
			{
				// Unlike the printing methods, help failures are shown to the user and not
				// rethrown; the general case also records the exception under the declaring type's
				// name.
				MessageBox.Show(eCaughted.Message, AssemblyTitle, MessageBoxButtons.OK);
			}
			catch (Exception e)
			{
				MessageBox.Show(Properties.Resources.GeneralExceptionMessage, AssemblyTitle, MessageBoxButtons.OK);
				ExceptionHandler.RecordException(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, e);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		#endregion Help Procedures

		#region Start Procedures

		/// <summary>
		/// Opens a file or a URL (such as a mailto: address) in the program the system has for it.
		/// Mono on Linux hands neither to the desktop and throws: there xdg-open gets it.
		/// </summary>
		public static void StartProcess(string target)
		{
			try
			{
				System.Diagnostics.Process.Start(target);
			}
			catch (System.ComponentModel.Win32Exception)
			{
				// On other platforms the original Win32Exception is rethrown with its stack
				// intact.
				if (Environment.OSVersion.Platform != PlatformID.Unix)
					throw;
				// The target is wrapped in double quotes, with backslashes doubled and quotes
				// escaped, so it reaches xdg-open as one argument; report "v2".pdf becomes "report
				// \"v2\".pdf". UseShellExecute is false, so xdg-open itself is started directly.
				System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("xdg-open",
					"\"" + target.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"") { UseShellExecute = false });
			}
		}

		#endregion Start Procedures

		#region Currency To String Conversion

		/// <summary>
		/// Spells a money amount out in upper-case Greek words, for example 1234.5 gives "ΧΙΛΙΑ
		/// ΔΙΑΚΟΣΙΑ ΤΡΙΑΝΤΑ ΤΕΣΣΕΡΑ ΕΥΡΩ ΚΑΙ ΠΕΝΗΝΤΑ ΛΕΠΤΑ". Any failure other than
		/// CaughtedException is recorded and rethrown as a general exception.
		/// </summary>
		public static string ConvertCurrencyToString(decimal currency)
		{
			// Stays empty until the whole spelling succeeds; on any exception the method throws
			// instead of returning part of a string.
			string returnStr = "";
			try
			{
				// Rounded to cents, so at most two decimals are written (a money column holds
				// four). The steps below rely on ToString() writing a comma as the decimal
				// separator under the current culture; with a dot the comma checks fail and the
				// fixed offsets no longer line up.
				string tmpStr = decimal.Round(currency, 2).ToString();
				// Whole amounts get ",00" and one-decimal amounts a trailing "0", so the text ends
				// in a comma and two digits: 1234.5 gives "1234,5" and then "1234,50".
				if (tmpStr.IndexOf(',') == -1)
					tmpStr = tmpStr + ",00";
				if (tmpStr.IndexOf(',') == tmpStr.Length - 2)
					tmpStr = tmpStr + "0";
				// Left-pads to 15 characters (twelve integer digits, the comma and two cents), so
				// "1234,50" becomes "000000001234,50".
				while (tmpStr.Length < 15)
					tmpStr = tmpStr.Insert(0, "0");

				string billionsGroup, millionsGroup, thousandsGroup;
				string unitsGroup;
				string centsGroup;

				// Fixed slices of the padded text: for "000000001234,50" the billions, millions,
				// thousands and units are "000", "000", "001" and "234", and cents start at 13,
				// past the comma at 12, giving "50".
				billionsGroup = tmpStr.Substring(0, 3);
				millionsGroup = tmpStr.Substring(3, 3);
				thousandsGroup = tmpStr.Substring(6, 3);
				unitsGroup = tmpStr.Substring(9, 3);
				centsGroup = tmpStr.Substring(13, 2);

				tmpStr = "";
				// Each group adds a space before its hundreds word and before its tens-and-units
				// words, so empty parts leave runs of spaces for the clean-up below; a scale word
				// is added only when some word came out, so "000" adds nothing.
				tmpStr = tmpStr + " " + Global.ConvertHundredsHe(billionsGroup[0]);
				tmpStr = tmpStr + " " + Global.ConvertDecadesHe(billionsGroup.Substring(1, 2));
				if (tmpStr.Trim() != "")
					tmpStr = tmpStr + " ΔΥΣΕΚΑΤΟΜΥΡΙΑ";
				returnStr = returnStr + tmpStr;

				tmpStr = "";
				tmpStr = tmpStr + " " + Global.ConvertHundredsHe(millionsGroup[0]);
				tmpStr = tmpStr + " " + Global.ConvertDecadesHe(millionsGroup.Substring(1, 2));
				if ((tmpStr.Trim() != ""))
				{
					tmpStr = tmpStr + " ΕΚΑΤΟΜΥΡΙΑ";
				}
				returnStr = returnStr + tmpStr;

				tmpStr = "";
				// Exactly one thousand is the single word ΧΙΛΙΑ, as in 1234.5; any other thousands
				// group uses the feminine forms from the She helpers, followed by ΧΙΛΙΑΔΕΣ.
				if (thousandsGroup != "001")
				{
					tmpStr = tmpStr + " " + Global.ConvertHundredsShe(thousandsGroup[0]);
					tmpStr = tmpStr + " " + Global.ConvertDecadesShe(thousandsGroup.Substring(1, 2));

					if (tmpStr.Trim() != "")
						tmpStr = tmpStr + " ΧΙΛΙΑΔΕΣ";
					returnStr = returnStr + tmpStr;

				}
				else
				{
					returnStr = returnStr + " ΧΙΛΙΑ";
				}


				tmpStr = "";
				tmpStr = tmpStr + " " + Global.ConvertHundredsHe(unitsGroup[0]);
				tmpStr = tmpStr + " " + Global.ConvertDecadesHe(unitsGroup.Substring(1, 2));
				if (tmpStr.Trim() != "")
				{
					tmpStr = tmpStr + " ";
				}
				returnStr = returnStr + tmpStr;
				// ΕΥΡΩ is added when any integer group is non-zero, so 0.50 gets no currency word
				// and goes straight to the cents.
				if (billionsGroup != "000" || millionsGroup != "000" || thousandsGroup != "000" || unitsGroup != "000")
				{
					returnStr = returnStr + " ΕΥΡΩ";
				}

				//cents
				tmpStr = "";
				// Cents use the neuter tens-and-units words; "00" produces nothing, so whole
				// amounts end at ΕΥΡΩ with no ΚΑΙ part.
				tmpStr = tmpStr + " " + Global.ConvertDecadesHe(centsGroup);
				if (tmpStr.Trim() != "")
				{
					tmpStr = " ΚΑΙ " + tmpStr + " ΛΕΠΤΑ";
				}
				returnStr = returnStr + tmpStr;

				//arrangements
				while (returnStr.Contains("  "))
					returnStr = returnStr.Replace("  ", " ");
				// Order matters: ΔΕΚΑ ΕΝΑ becomes ΕΝΤΕΚΑ before the ΕΝΑ ΧΙΛΙΑΔΕΣ rule runs, so
				// 11000 reads ΕΝΤΕΚΑ ΧΙΛΙΑΔΕΣ while 21000 reads ΕΙΚΟΣΙ ΜΙΑ ΧΙΛΙΑΔΕΣ.
				returnStr = returnStr.Replace("ΔΕΚΑ ΕΝΑ", "ΕΝΤΕΚΑ");
				returnStr = returnStr.Replace("ΔΕΚΑ ΔΥΟ", "ΔΩΔΕΚΑ");
				returnStr = returnStr.Replace("ΕΝΑ ΧΙΛΙΑΔΕΣ", "ΜΙΑ ΧΙΛΙΑΔΕΣ");
				// ΕΚΑΤΟΝ becomes ΕΚΑΤΟ only when ΕΥΡΩ follows it directly, as for exactly 100; 150
				// keeps ΕΚΑΤΟΝ ΠΕΝΗΝΤΑ, and 100000 keeps ΕΚΑΤΟΝ ΧΙΛΙΑΔΕΣ.
				returnStr = returnStr.Replace("ΕΚΑΤΟΝ ΕΥΡΩ", "ΕΚΑΤΟ ΕΥΡΩ");
				// With no integer part the text starts with ΚΑΙ, which is then removed, so 0.50
				// ends as ΠΕΝΗΝΤΑ ΛΕΠΤΑ after leading spaces; an amount of zero gives only
				// whitespace.
				if (returnStr.TrimStart().StartsWith("ΚΑΙ", StringComparison.Ordinal))
					returnStr = returnStr.Replace("ΚΑΙ", "");
			}
			catch (CaughtedException eCaughed)
			{
				throw eCaughed;
			}
			catch (Exception e)
			{
				ExceptionHandler.RecordException("Global", System.Reflection.MethodBase.GetCurrentMethod().Name, e);
				throw new Exception(Properties.Resources.GeneralExceptionMessage);
			}
			return returnStr;
		}


		/// <summary>
		/// Feminine hundreds words for the thousands group, agreeing with ΧΙΛΙΑΔΕΣ; '1' gives
		/// ΕΚΑΤΟΝ as in the neuter helper, and '0' or any other character gives an empty string.
		/// </summary>
		private static string ConvertHundredsShe(char ch)
		{
			string returnStr = "";
			switch (ch)
			{
				case '1':
					returnStr = returnStr + "ΕΚΑΤΟΝ";
					break;
				case '2':
					returnStr = returnStr + "ΔΙΑΚΟΣΙΕΣ";
					break;
				case '3':
					returnStr = returnStr + "ΤΡΙΑΚΟΣΙΕΣ";
					break;
				case '4':
					returnStr = returnStr + "ΤΕΤΡΑΚΟΣΙΕΣ";
					break;
				case '5':
					returnStr = returnStr + "ΠΕΝΤΑΚΟΣΙΕΣ";
					break;
				case '6':
					returnStr = returnStr + "ΕΞΑΚΟΣΙΕΣ";
					break;
				case '7':
					returnStr = returnStr + "ΕΠΤΑΚΟΣΙΕΣ";
					break;
				case '8':
					returnStr = returnStr + "ΟΚΤΑΚΟΣΙΕΣ";
					break;
				case '9':
					returnStr = returnStr + "ΕΝΝΙΑΚΟΣΙΕΣ";
					break;
				case '0':
					break;
			}
			return returnStr;
		}

		private static string ConvertDecadesShe(string str)
		{
			string returnStr = "";
			// Throws FormatException for a pair that is not numeric before any word is built, and
			// ConvertCurrencyToString then reports it as a general failure.
			int.Parse(str);
			if (str[0] != '0')
			{
				switch (str[0])
				{
					case '1':
						returnStr = returnStr + "ΔΕΚΑ";
						break;
					case '2':
						returnStr = returnStr + "ΕΙΚΟΣΙ";
						break;
					case '3':
						returnStr = returnStr + "ΤΡΙΑΝΤΑ";
						break;
					case '4':
						returnStr = returnStr + "ΣΑΡΑΝΤΑ";
						break;
					case '5':
						returnStr = returnStr + "ΠΕΝΗΝΤΑ";
						break;
					case '6':
						returnStr = returnStr + "ΕΞΗΝΤΑ";
						break;
					case '7':
						returnStr = returnStr + "ΕΒΔΟΜΗΝΤΑ";
						break;
					case '8':
						returnStr = returnStr + "ΟΓΔΟΝΤΑ";
						break;
					case '9':
						returnStr = returnStr + "ΕΝΕΝΗΝΤΑ";
						break;
				}
			}
			// Units differ from ConvertDecadesHe only for 3 and 4 (ΤΡΕΙΣ, ΤΕΣΣΕΡΙΣ); each units
			// word gets a leading space, so "05" gives " ΠΕΝΤΕ" and "00" gives an empty string.
			if (str[1] != '0')
			{
				returnStr = returnStr + " ";
				switch (str[1])
				{
					case '1':
						returnStr = returnStr + "ΕΝΑ";
						break;
					case '2':
						returnStr = returnStr + "ΔΥΟ";
						break;
					case '3':
						returnStr = returnStr + "ΤΡΕΙΣ";
						break;
					case '4':
						returnStr = returnStr + "ΤΕΣΣΕΡΙΣ";
						break;
					case '5':
						returnStr = returnStr + "ΠΕΝΤΕ";
						break;
					case '6':
						returnStr = returnStr + "ΕΞΙ";
						break;
					case '7':
						returnStr = returnStr + "ΕΠΤΑ";
						break;
					case '8':
						returnStr = returnStr + "ΟΚΤΩ";
						break;
					case '9':
						returnStr = returnStr + "ΕΝΝΕΑ";
						break;
				}
			}
			return returnStr;
		}
		/// <summary>
		/// Neuter hundreds words used for the billions, millions and units groups; '0' gives an
		/// empty string.
		/// </summary>
		private static string ConvertHundredsHe(char ch)
		{
			string returnStr = "";
			switch (ch)
			{
				case '1':
					returnStr = returnStr + "ΕΚΑΤΟΝ";
					break;
				case '2':
					returnStr = returnStr + "ΔΙΑΚΟΣΙΑ";
					break;
				case '3':
					returnStr = returnStr + "ΤΡΙΑΚΟΣΙΑ";
					break;
				case '4':
					returnStr = returnStr + "ΤΕΤΡΑΚΟΣΙΑ";
					break;
				case '5':
					returnStr = returnStr + "ΠΕΝΤΑΚΟΣΙΑ";
					break;
				case '6':
					returnStr = returnStr + "ΕΞΑΚΟΣΙΑ";
					break;
				case '7':
					returnStr = returnStr + "ΕΠΤΑΚΟΣΙΑ";
					break;
				case '8':
					returnStr = returnStr + "ΟΚΤΑΚΟΣΙΑ";
					break;
				case '9':
					returnStr = returnStr + "ΕΝΝΙΑΚΟΣΙΑ";
					break;
				case '0':
					break;
			}
			return returnStr;
		}
		/// <summary>
		/// Two-digit tens and units in the forms used for euro, millions and cents, for example
		/// "34" gives "ΤΡΙΑΝΤΑ ΤΕΣΣΕΡΑ".
		/// </summary>
		private static string ConvertDecadesHe(string str)
		{
			string returnStr = "";
			// As in ConvertDecadesShe, a pair that is not numeric throws here before any word is
			// added.
			int.Parse(str);
			// Tens digit 1 gives ΔΕΚΑ on its own, so teens come out as two words; 11 and 12 become
			// ΕΝΤΕΚΑ and ΔΩΔΕΚΑ only through the replacements in ConvertCurrencyToString.
			if (str[0] != '0')
			{
				switch (str[0])
				{
					case '1':
						returnStr = returnStr + "ΔΕΚΑ";
						break;
					case '2':
						returnStr = returnStr + "ΕΙΚΟΣΙ";
						break;
					case '3':
						returnStr = returnStr + "ΤΡΙΑΝΤΑ";
						break;
					case '4':
						returnStr = returnStr + "ΣΑΡΑΝΤΑ";
						break;
					case '5':
						returnStr = returnStr + "ΠΕΝΗΝΤΑ";
						break;
					case '6':
						returnStr = returnStr + "ΕΞΗΝΤΑ";
						break;
					case '7':
						returnStr = returnStr + "ΕΒΔΟΜΗΝΤΑ";
						break;
					case '8':
						returnStr = returnStr + "ΟΓΔΟΝΤΑ";
						break;
					case '9':
						returnStr = returnStr + "ΕΝΕΝΗΝΤΑ";
						break;
				}
			}
			if (str[1] != '0')
			{
				returnStr = returnStr + " ";
				switch (str[1])
				{
					case '1':
						returnStr = returnStr + "ΕΝΑ";
						break;
					case '2':
						returnStr = returnStr + "ΔΥΟ";
						break;
					case '3':
						returnStr = returnStr + "ΤΡΙΑ";
						break;
					case '4':
						returnStr = returnStr + "ΤΕΣΣΕΡΑ";
						break;
					case '5':
						returnStr = returnStr + "ΠΕΝΤΕ";
						break;
					case '6':
						returnStr = returnStr + "ΕΞΙ";
						break;
					case '7':
						returnStr = returnStr + "ΕΠΤΑ";
						break;
					case '8':
						returnStr = returnStr + "ΟΚΤΩ";
						break;
					case '9':
						returnStr = returnStr + "ΕΝΝΕΑ";
						break;
				}
			}
			return returnStr;
		}
		#endregion

		#region Global Variables
		/// <summary>
		/// Captured once, when the class is first used, with the time of day included.
		/// </summary>
		private static DateTime currentScheduleDate = DateTime.Now;
		private static SplashForm splashForm = null;
		private static Thread splashThread = null;
		/// <summary>
		/// Plain flags whose accessors hold no logic; setting one triggers nothing in this class.
		/// </summary>
		private static bool needsUIRefresh = false;
		private static bool needsRefresh = false;
		private static bool needsUpdate = false;
		private static bool employeeWithNoCalendarConflict = false;
		private static bool isDemo = false;
		public static bool CalendarEventEditing = false;
		private static ReminderForm reminderForm = null;

		public static bool NeedsRefresh
		{
			get { return needsRefresh; }
			set { needsRefresh = value; }
		}

		public static bool NeedsUpdate
		{
			get { return needsUpdate; }
			set { needsUpdate = value; }
		}

		public static bool NeedsUIRefresh
		{
			get { return needsUIRefresh; }
			set { needsUIRefresh = value; }
		}

		public static bool EmployeeWithNoCalendarConflict
		{
			get { return employeeWithNoCalendarConflict; }
			set { employeeWithNoCalendarConflict = value; }
		}

		public static bool IsDemo
		{
			get { return isDemo; }
			set { isDemo = value; }
		}

		#endregion


		public static string GetDayOfWeekText(ScheduleDayOfWeek daysOfWeek)
		{
			string dayOfWeekText = "";
			// Days are tested in fixed Monday-to-Sunday order whatever the flag values, each
			// adding its name and ", "; Mon|Wed gives "Δευτέρα, Τετάρτη".
			if ((daysOfWeek & ScheduleDayOfWeek.Mon) != 0)
				dayOfWeekText = dayOfWeekText + "Δευτέρα, ";
			if ((daysOfWeek & ScheduleDayOfWeek.Tue) != 0)
				dayOfWeekText = dayOfWeekText + "Τρίτη, ";
			if ((daysOfWeek & ScheduleDayOfWeek.Wed) != 0)
				dayOfWeekText = dayOfWeekText + "Τετάρτη, ";
			if ((daysOfWeek & ScheduleDayOfWeek.Thu) != 0)
				dayOfWeekText = dayOfWeekText + "Πέμπτη, ";
			if ((daysOfWeek & ScheduleDayOfWeek.Fri) != 0)
				dayOfWeekText = dayOfWeekText + "Παρασκευή, ";
			if ((daysOfWeek & ScheduleDayOfWeek.Sat) != 0)
				dayOfWeekText = dayOfWeekText + "Σάββατο, ";
			if ((daysOfWeek & ScheduleDayOfWeek.Sun) != 0)
				dayOfWeekText = dayOfWeekText + "Κυριακή, ";
			// Drops the last ", ". With no day flag set the text is empty and Remove throws
			// ArgumentOutOfRangeException.
			dayOfWeekText = dayOfWeekText.Remove(dayOfWeekText.Length - 2, 2);
			return dayOfWeekText;
		}

		public static string GetRecurrenceInfoText(RecurrencePattern pattern)
		{
			// The text starts with this phrase and ends with the start date and time range; a
			// recurrence type not listed in the switch adds nothing between them.
			string recurrenceText = "Συμβαίνει κάθε ";
			switch (pattern.RecurrenceType)
			{
				case RecurrenceType.Daily:
					switch (pattern.DailyRecurrenceMode)
					{
						case DailyRecurrenceMode.Interval:
							if (pattern.Interval == 1)
								recurrenceText = recurrenceText + "ημέρα";
							else
								recurrenceText = recurrenceText + pattern.Interval.ToString() + " ημέρες";
							break;
						case DailyRecurrenceMode.WeekDay:
							recurrenceText = recurrenceText + "καθημερινή";
							break;
						case DailyRecurrenceMode.WeekendDay:
							recurrenceText = recurrenceText + "Σαββατοκύριακο";
							break;
					}
					break;
				case RecurrenceType.Weekly:
					// An interval of 1 names only the days; weekly, interval 2, Monday gives
					// "Συμβαίνει κάθε 2 εβδομάδες, Δευτέρα".
					if (pattern.Interval > 1)
						recurrenceText = recurrenceText + pattern.Interval.ToString() + " εβδομάδες, ";
					recurrenceText = recurrenceText + GetDayOfWeekText(pattern.DayOfWeek);
					break;
				case RecurrenceType.Monthly:
					if (pattern.Interval <= 1)
						recurrenceText = recurrenceText + "ημέρα " + pattern.DayOfMonth.ToString() + " του κάθε μήνα";
					else
						recurrenceText = recurrenceText + "ημέρα " + pattern.DayOfMonth.ToString() + " κάθε " + pattern.Interval.ToString() + " μήνες";
					break;
				case RecurrenceType.MonthNth:
					// OccurrenceInMonth is written with ToString as it stands, followed by the day
					// names.
					recurrenceText = recurrenceText + pattern.OccurrenceInMonth.ToString() + " " + GetDayOfWeekText(pattern.DayOfWeek);
					if (pattern.Interval <= 1)
						recurrenceText = recurrenceText + " του κάθε μήνα";
					else
						recurrenceText = recurrenceText + " κάθε " + pattern.Interval.ToString() + " μήνες";
					break;
				case RecurrenceType.Yearly:
					// Month names come from the current culture, unlike the day names, which are
					// fixed Greek strings.
					recurrenceText = recurrenceText + DateTimeFormatInfo.CurrentInfo.GetMonthName(pattern.MonthOfYear) + " " + pattern.DayOfMonth.ToString();
					break;
				case RecurrenceType.YearNth:
					recurrenceText = recurrenceText + pattern.OccurrenceInMonth.ToString() + " " + GetDayOfWeekText(pattern.DayOfWeek);
					recurrenceText = recurrenceText + " από " + DateTimeFormatInfo.CurrentInfo.GetMonthName(pattern.MonthOfYear);
					break;
			}
			recurrenceText = recurrenceText + " ενεργό " + pattern.PatternStartDate.ToShortDateString();
			// StartTime and EndTime are added to today's date so they can be formatted with the
			// culture's short time pattern.
			DateTime startDate = DateTime.Today.Add(pattern.StartTime);
			DateTime endDate = DateTime.Today.Add(pattern.EndTime);
			recurrenceText = recurrenceText + " από " + startDate.ToShortTimeString() + " ως " + endDate.ToShortTimeString();
			return recurrenceText;
		}

		#region Theme Procedures
		public static void SetTheme(string theme, ref VisualStyleManager visualStyleManager, ref Ribbon ribbon)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// An unknown theme changes nothing; a known scheme becomes the default, and only
				// names listed in the switch also restyle the ribbon.
				if (visualStyleManager.ColorSchemes.Contains(theme))
				{
					visualStyleManager.DefaultColorScheme = theme;
					switch (theme)
					{
						case "Office2010Blue":
							ribbon.VisualStyle = Janus.Windows.Ribbon.VisualStyle.Office2010;
							ribbon.OfficeColorScheme = Janus.Windows.Ribbon.OfficeColorScheme.Blue;
							break;
						case "Office2010Black":
							ribbon.VisualStyle = Janus.Windows.Ribbon.VisualStyle.Office2010;
							ribbon.OfficeColorScheme = Janus.Windows.Ribbon.OfficeColorScheme.Black;
							break;
						case "Office2010Silver":
							ribbon.VisualStyle = Janus.Windows.Ribbon.VisualStyle.Office2010;
							ribbon.OfficeColorScheme = Janus.Windows.Ribbon.OfficeColorScheme.Silver;
							break;
						case "Rose":
							ribbon.VisualStyle = Janus.Windows.Ribbon.VisualStyle.Office2010;
							ribbon.OfficeColorScheme = Janus.Windows.Ribbon.OfficeColorScheme.Custom;
							ribbon.OfficeCustomColor = Color.FromArgb(255, 192, 192);
							break;
						case "Nature":
							ribbon.VisualStyle = Janus.Windows.Ribbon.VisualStyle.Office2010;
							ribbon.OfficeColorScheme = Janus.Windows.Ribbon.OfficeColorScheme.Custom;
							ribbon.OfficeCustomColor = Color.FromArgb(192, 255, 192);
							break;
						case "White":
							ribbon.VisualStyle = Janus.Windows.Ribbon.VisualStyle.Office2010;
							ribbon.OfficeColorScheme = Janus.Windows.Ribbon.OfficeColorScheme.Custom;
							ribbon.OfficeCustomColor = Color.White;
							break;
						case "SteelBlue":
							ribbon.VisualStyle = Janus.Windows.Ribbon.VisualStyle.Office2010;
							ribbon.OfficeColorScheme = Janus.Windows.Ribbon.OfficeColorScheme.Custom;
							ribbon.OfficeCustomColor = Color.SteelBlue;
							break;
						case "VS2010":
							ribbon.VisualStyle = Janus.Windows.Ribbon.VisualStyle.Office2010;
							ribbon.OfficeColorScheme = Janus.Windows.Ribbon.OfficeColorScheme.Custom;
							ribbon.OfficeCustomColor = Color.FromArgb(43, 59, 88);
							break;
						case "Office2003Blue":
							// Office2003Blue is the one case mapped to the Office2007 ribbon
							// style.
							ribbon.VisualStyle = Janus.Windows.Ribbon.VisualStyle.Office2007;
							ribbon.OfficeColorScheme = Janus.Windows.Ribbon.OfficeColorScheme.Blue;
							break;
					}
				}
			}
			catch (CaughtedException eCaughed)
			{
				MessageBox.Show(eCaughed.Message, AssemblyTitle, MessageBoxButtons.OK);
			}
			catch (Exception e)
			{
				MessageBox.Show(Properties.Resources.GeneralExceptionMessage, AssemblyTitle, MessageBoxButtons.OK);
				// Recorded under a fixed label naming the overload, unlike the reflection-based
				// names used elsewhere.
				ExceptionHandler.RecordException("Global", "SetTheme 1", e);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// The forms' colour schemes and the cases here are named with spaces ("Office 2010 Blue"),
		/// while the theme setting holds the ribbon keys ("Office2010Blue"), so the key is spaced out first.
		/// </summary>
		public static void SetTheme(string theme, ref VisualStyleManager visualStyleManager, ref UICommandManager commandManager)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// "Office2010Silver" becomes "Office 2010 Silver" and "Rose" stays as it is, while
				// "VS2010" becomes "VS 2010", which no case below matches, so it only sets the
				// default scheme if the manager has one by that name.
				theme = theme.Replace("2010", " 2010 ").Trim();
				if (visualStyleManager.ColorSchemes.Contains(theme))
				{
					visualStyleManager.DefaultColorScheme = theme;
					switch (theme)
					{
						case "Office 2010 Blue":
							commandManager.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
							commandManager.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Blue;
							break;
						case "Office 2010 Black":
							commandManager.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
							commandManager.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Black;
							break;
						case "Office 2010 Silver":
							commandManager.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
							commandManager.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Silver;
							break;
						case "Rose":
							commandManager.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
							commandManager.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Custom;
							commandManager.OfficeCustomColor = Color.FromArgb(255, 192, 192);
							break;
						case "Nature":
							commandManager.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
							commandManager.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Custom;
							commandManager.OfficeCustomColor = Color.FromArgb(192, 255, 192);
							break;
						case "White":
							commandManager.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
							commandManager.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Custom;
							commandManager.OfficeCustomColor = Color.White;
							break;
						case "SteelBlue":
							commandManager.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
							commandManager.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Custom;
							commandManager.OfficeCustomColor = Color.SteelBlue;
							break;
					}
				}
			}
			catch (CaughtedException eCaughed)
			{
				MessageBox.Show(eCaughed.Message, AssemblyTitle, MessageBoxButtons.OK);
			}
			catch (Exception e)
			{
				MessageBox.Show(Properties.Resources.GeneralExceptionMessage, AssemblyTitle, MessageBoxButtons.OK);
				ExceptionHandler.RecordException("Global", "SetTheme 2", e);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		public static void SetTheme(string theme, ref VisualStyleManager visualStyleManager)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// Only the default scheme changes here; an unknown name leaves it as it was.
				if (visualStyleManager.ColorSchemes.Contains(theme))
					visualStyleManager.DefaultColorScheme = theme;
			}
			catch (CaughtedException eCaughed)
			{
				MessageBox.Show(eCaughed.Message, AssemblyTitle, MessageBoxButtons.OK);
			}
			catch (Exception e)
			{
				MessageBox.Show(Properties.Resources.GeneralExceptionMessage, AssemblyTitle, MessageBoxButtons.OK);
				ExceptionHandler.RecordException("Global", "SetTheme 3", e);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		#endregion

		#region Database Path Constant
		public static string DataPath
		{
			get
			{
				try
				{
					// Shape: CommonApplicationData\company\product\major.minor.build\, ending in a
					// backslash so a file name can be appended directly; the separator is a
					// literal backslash rather than the platform's own.
					return System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\" + AssemblyCompany + @"\" + AssemblyProduct + @"\" + AssemblyVersion + @"\";
				}
				catch (Exception e)
				{
					ExceptionHandler.RecordException(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, "DataPath get", e);
					// throw; rethrows the original exception with its stack after it is recorded.
					throw;
				}
			}
		}

		public static string DatabaseFilePath
		{
			get
			{
				try
				{
					// A missing file becomes an exception naming the path, which is recorded and
					// rethrown; otherwise the file's whole text is returned without trimming.
					if (!File.Exists(DataPath + "DatabaseFilePath.txt"))
						throw new Exception("File " + DataPath + "DatabaseFilePath.txt not exists");
					return File.ReadAllText(DataPath + "DatabaseFilePath.txt");
				}
				catch (Exception e)
				{
					// Recorded under the label "DataSystem" rather than this class's name.
					ExceptionHandler.RecordException("DataSystem", "DatabaseFilePath get", e);
					throw;
				}
			}
			set
			{
				try
				{
					// Overwrites any existing file; the DataPath folder is not created here, so a
					// missing folder makes WriteAllText throw, and that is recorded and rethrown.
					File.WriteAllText(DataPath + "DatabaseFilePath.txt", value);
				}
				catch (Exception e)
				{
					ExceptionHandler.RecordException("DataSystem", "DatabaseFilePath set", e);
					throw;
				}
			}
		}
		#endregion
	}
}
