/*
 * Sends bytes to a printer by name through the winspool API as one single-page RAW document. The
 * calls nest in open, start document, start page, write, end page, end document, close order, and
 * each level is closed only if it was opened. A true result means the whole count was written.
 */
using System;
using System.Runtime.InteropServices;

namespace App.Terminal
{
	/// <summary>
	/// Sends raw bytes to a named printer through the Windows spooler (the auxiliary printer of
	/// print screen and printer-controller mode).
	/// </summary>
	public static class PrinterPort
	{
		/// <summary>
		/// Sequential Ansi layout makes the class match the DOC_INFO_1A structure that
		/// StartDocPrinterA takes at level 1.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
		class DOCINFOA
		{
			public string pDocName;
			/// <summary>
			/// Left null, which sends the job to the printer rather than to a file.
			/// </summary>
			public string pOutputFile;
			public string pDataType;
		}

		[DllImport("winspool.drv", EntryPoint = "OpenPrinterA", CharSet = CharSet.Ansi, ExactSpelling = true)]
		static extern bool OpenPrinter(string szPrinter, out IntPtr hPrinter, IntPtr pd);
		[DllImport("winspool.drv", EntryPoint = "ClosePrinter", ExactSpelling = true)]
		static extern bool ClosePrinter(IntPtr hPrinter);
		[DllImport("winspool.drv", EntryPoint = "StartDocPrinterA", CharSet = CharSet.Ansi, ExactSpelling = true)]
		static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In] DOCINFOA di);
		[DllImport("winspool.drv", EntryPoint = "EndDocPrinter", ExactSpelling = true)]
		static extern bool EndDocPrinter(IntPtr hPrinter);
		[DllImport("winspool.drv", EntryPoint = "StartPagePrinter", ExactSpelling = true)]
		static extern bool StartPagePrinter(IntPtr hPrinter);
		[DllImport("winspool.drv", EntryPoint = "EndPagePrinter", ExactSpelling = true)]
		static extern bool EndPagePrinter(IntPtr hPrinter);
		[DllImport("winspool.drv", EntryPoint = "WritePrinter", ExactSpelling = true)]
		static extern bool WritePrinter(IntPtr hPrinter, byte[] pBytes, int dwCount, out int dwWritten);

		/// <summary>
		/// Only data[0] to data[count - 1] are sent. The result is false if any step fails,
		/// including a write that falls short of count.
		/// </summary>
		public static bool Write(string printerName, byte[] data, int count)
		{
			IntPtr h;
			int written = 0;
			bool ok = false;
			DOCINFOA di = new DOCINFOA();
			di.pDocName = "Terminal";
			// RAW tells the spooler to pass the bytes on without rendering them.
			di.pDataType = "RAW";

			// On failure no handle was opened, so the method returns without closing anything.
			if (!OpenPrinter(printerName, out h, IntPtr.Zero))
				return false;
			if (StartDocPrinter(h, 1, di))
			{
				if (StartPagePrinter(h))
				{
					// Both the call and the byte count must succeed; a partial write still leaves
					// ok false.
					ok = WritePrinter(h, data, count, out written) && written == count;
					// Pages and documents are ended even after a failed write, in the reverse
					// order of their start.
					EndPagePrinter(h);
				}
				EndDocPrinter(h);
			}
			// The handle is closed whether or not the document started.
			ClosePrinter(h);
			return ok;
		}
	}
}
