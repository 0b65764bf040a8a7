/*
 * Reads the notification header from a DateTimePicker's WM_NOTIFY messages and hands key-down,
 * kill-focus and drop-down notifications to their handlers. The key-down handler reads the native
 * key-down struct from LParam and turns a typed digit into a new month. If that date leaves the
 * picker's MinDate to MaxDate range, it shifts the year by one. It writes the struct back only
 * when the result is a valid in-range date. OnNotifyMessage returns true only when a handler
 * reports the notification as handled.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Fenmelor.Forms.UntisGrid
{
    [CppExport.Class(true, false, false, false, false, false, false)]
	public class DateTimePickerMessageAdapter
	{
		public const int WM_NOTIFY = 0x004E;
		public const int NM_FIRST = 0;
		public const int DTN_FIRST = (NM_FIRST - 740);
		public const int DTN_FIRST2 = (NM_FIRST - 753);
		public const int DTN_FORMATQUERY = (DTN_FIRST - 2);
		public const int DTN_FORMAT = (DTN_FIRST - 3);
		public const int DTN_KEYDOWN = (DTN_FIRST - 4);
		public const int DTN_DROPDOWN = (DTN_FIRST2 - 1);
		public const int NM_KILLFOCUS = (NM_FIRST - 8);

		[DllImport("user32.dll", EntryPoint = "MapVirtualKey")]
		private static extern int MapVirtualKey(
			uint uCode,
			uint uMapType);

		/// <summary>
		/// Any other message or notification code returns false.
		/// </summary>
		public bool OnNotifyMessage(ref Message m)
		{
			if (m.Msg == WM_NOTIFY)
			{
				NMHDR notify = (NMHDR)Marshal.PtrToStructure(m.LParam, typeof(NMHDR));
				switch (notify.code)
				{
					case DTN_KEYDOWN:
						return this.OnKeyDownDateTimepicker(ref m, notify);
					case NM_KILLFOCUS:
						return this.OnKillFocusDateTimepicker(ref m, notify);
					case DTN_DROPDOWN:
						return this.OnDropdownDatetimepicker(ref m, notify);
				}
			}

			return false;
		}

		protected bool OnKeyDownDateTimepicker(ref Message m, NMHDR notify)
		{
			NMDATETIMEWMKEYDOWN sysTime;
			sysTime = (NMDATETIMEWMKEYDOWN)Marshal.PtrToStructure(m.LParam, typeof(NMDATETIMEWMKEYDOWN));
			char c = Convert.ToChar(MapVirtualKey((uint)sysTime.nVirtKey, (uint)2)); //map virtual key to character
			// A typed 0 completes month 10 only when the month is currently 1; otherwise the
			// handler returns true and writes nothing back.
			if (c == '0')
			{
				if (sysTime.st.wMonth == 1)
				{
					sysTime.st.wMonth = 10;
				}
				else
				{
					m.Result = new IntPtr(0);
					return true;
				}
			}
			else if ((c == '1') || (c == '2'))
			{
				// When the month is already 1, a typed 1 or 2 gives 11 or 12; otherwise the digit
				// becomes the month. From month 5, typing 1 then 2 yields January and then
				// December.
				ushort tens = (ushort)int.Parse(c.ToString());
				if (sysTime.st.wMonth == 1)
				{
					sysTime.st.wMonth = (ushort)(0x0A + tens);
				}
				else
				{
					sysTime.st.wMonth = tens;
				}
			}
			else if ((c >= '0') && (c <= '9'))
			{
				sysTime.st.wMonth = (ushort)int.Parse(c.ToString());
			}

			var control = Control.FromHandle(notify.hwndFrom) as DateTimePicker;
			if (control == null)
			{
				return false;
			}
			DateTime min = control.MinDate;
			DateTime max = control.MaxDate;

			// A date such as 30 February throws ArgumentOutOfRangeException. Like a date still
			// outside the range after the one-year shift, it is rejected without writing back.
			try
			{
				DateTime dt = new DateTime(sysTime.st.wYear, sysTime.st.wMonth, sysTime.st.wDay);
				if (dt < min)
				{
					sysTime.st.wYear = (ushort)(sysTime.st.wYear + 1);
				}
				else if (dt > max)
				{
					sysTime.st.wYear = (ushort)(sysTime.st.wYear - 1);
				}

				dt = new DateTime(sysTime.st.wYear, sysTime.st.wMonth, sysTime.st.wDay);
				// check whether the date is in a valid range
				if ((dt < min) || (dt > max))
				{
					m.Result = new IntPtr(0);
					return false;
				}
			}
			catch (ArgumentOutOfRangeException)
			{
				m.Result = new IntPtr(0);
				return false;
			}

			// Only this path copies the edited date back into the message's struct.
			Marshal.StructureToPtr(sysTime, m.LParam, false);
			m.Result = new IntPtr(0);
			return true;
		}

		protected bool OnKillFocusDateTimepicker(ref Message m, NMHDR notify)
		{
			DateTimePicker tp = Control.FromHandle(notify.hwndFrom) as DateTimePicker;
			if (tp == null)
			{
				return false;
			}

			// Setting a different format and then restoring the old one makes the picker reapply
			// its format; the notification is still reported as unhandled.
			String cf = tp.CustomFormat;
			tp.CustomFormat = "dd";
			tp.CustomFormat = cf;

			return false;
		}

		protected bool OnDropdownDatetimepicker(ref Message m, NMHDR notify)
		{
			return false;
		}

		/// <summary>
		/// Managed mirrors of the native layouts; their field order must match for Marshal to read
		/// and write LParam correctly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public class SYSTEMTIME
		{
			public UInt16 wYear;
			public UInt16 wMonth;
			public UInt16 wDayOfWeek;
			public UInt16 wDay;
			public UInt16 wHour;
			public UInt16 wMinute;
			public UInt16 wSecond;
			public UInt16 wMilliseconds;
		}

		public struct NMDATETIMEFORMAT
		{
			public NMHDR nmhdr;
			public IntPtr pszFormat;
			public SYSTEMTIME st;
			public IntPtr pszDisplay;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)] public string szDisplay;
		}

		public struct NMDATETIMEFORMATQUERY
		{
			public NMHDR nmhdr;
			public IntPtr pszFormat;
			public SIZE szMax;
		}

		public struct NMDATETIMEWMKEYDOWN
		{
			public NMHDR nmhdr;
			public int nVirtKey;
			public IntPtr pszFormat;
			public SYSTEMTIME st;
		}

		public struct NMHDR
		{
			public IntPtr hwndFrom;
			public IntPtr idFrom;
			public int code;
		}

		public struct SIZE
		{
			public int cx;
			public int cy;
		}

	}

}
