/*
 * Turns Gregorian dates into Hebrew-calendar text and numbers into Hebrew letters, and adds small
 * helpers for folder names, folder deletion, byte-level text repair and download-status labels.
 * The date and number methods check Globals.Language and give plain English or digit output unless
 * it is HEBREW or YIDDISH. The string and component GetHebrewDate overloads parse their input and
 * pass it on to the integer overload.
 */
using System;
using System.Globalization;
using System.Text;
using System.IO;
using System.Threading;

namespace ZalveNia
{
	public class Utils
	{
		public static string GetHebrewDate(DateTime TimeStamp)
		{
			return GetHebrewDate(TimeStamp.Year, TimeStamp.Month, TimeStamp.Day);
		}

		/// <summary>
		/// Reads the year from the first six characters, the month from characters 6–7 and the day
		/// from 8–9, so shorter input throws.
		/// </summary>
		public static string GetHebrewDate(string WelririoDate)
		{
			return GetHebrewDate(WelririoDate.Substring(0, 6), WelririoDate.Substring(6, 2), WelririoDate.Substring(8, 2));
		}

		public static string GetHebrewDate(string sYear, string sMonth, string sDay)
		{
			int iYear = int.Parse(sYear);
			int iMonth = int.Parse(sMonth);
			int iDay = int.Parse(sDay);

			return GetHebrewDate(iYear, iMonth, iDay);
		}

		public static string GetHebrewDate(int gYear, int month, int day)
		{
			string[] HEBREW_MONTHS = {"תשרי","חשון","כסלו","טבת","שבט","אדר","ניסן","אייר","סיון","תמוז","אב","אלול", "אדר א","אדר ב"};
			string[] ENGLISH_MONTHS = { "Tishrey", "Heshvan", "Kislev", "Tevet", "Shvat", "Adar", "Nisan", "Yiar", "Sivan", "Tamuz", "Av", "Elul", "Adar A", "Adar B" };			
			
			char[] HEBREW_TENS = { 'י', 'כ', 'ל', 'מ', 'נ', 'ס', 'ע', 'פ', 'צ' };
			
			DateTime GregorianDate = new DateTime(gYear, month, day, new GregorianCalendar());
			HebrewCalendar hInfo = new HebrewCalendar();
			int iMonth = hInfo.GetMonth(GregorianDate);
			int iDay = hInfo.GetDayOfMonth(GregorianDate);
			int iYear = hInfo.GetYear(GregorianDate);

			// Adjust the hebrew months in a leap year
			if (hInfo.IsLeapYear(iYear))
			{
				if (iMonth == 6) // Adar A'
					iMonth = 13;
				else
					if (iMonth == 7) // Adar B'
						iMonth = 14;
					else
						if (iMonth > 7)
							iMonth--;
			}
			if (Globals.Language != "HEBREW" && Globals.Language != "YIDDISH")
				return iDay.ToString() + " " + ENGLISH_MONTHS[iMonth - 1] + ", " + iYear.ToString();

			// Day 23 gives tens 2 ('כ') and unit 3 ('א'+2 = 'ג'), so the result is "כג'". Days 15
			// and 16 are replaced below.
			int tens = iDay / 10;
			int unit = iDay - tens * 10;
			char monthDay_tens = tens > 0 ? HEBREW_TENS[tens - 1] : ' ';
			char monthDay_unit = (char)((unit > 0)? ('א' + (unit - 1)):' ');
			string monthDay = "";

			if (tens > 0)
				monthDay += monthDay_tens.ToString();
			if (unit > 0)
				monthDay += monthDay_unit.ToString();
			if (iDay == 15)
				monthDay = "טו";
			if (iDay == 16)
				monthDay = "טז";
			monthDay += "'";

			// Only years 5700–5799 fit: a tens value of 10 or more would overrun HEBREW_TENS. For
			// example, 5784 gives tens 8 ('פ') and unit 4 ('ד'), which yields תשפ"ד.
			tens = (iYear - 5700) / 10;
			unit = iYear - (iYear / 10) * 10;
			char year_tens = tens > 0 ? HEBREW_TENS[tens - 1] : ' ';
			char year_unit = (char)((unit > 0)? ('א' + (unit - 1)) : ' ');
			string year = "תש";
			// A year with a single letter after "תש" takes the quote before that letter.
			if (tens == 0 || unit == 0)
				year += "\"";
			if (tens != 0)
				year += year_tens;
			if (tens > 0 && unit > 0)
				year += "\""; 
			if (unit != 0)
				year += year_unit;
			if (tens == 1)
			{
				if (unit == 5)
					year = "תשט\"ו";
				if (unit == 6)
					year = "תשט\"ז";
			}
			
			return monthDay + " " + HEBREW_MONTHS[iMonth - 1] + ", " + year;
		}

		public static string RemoveFolderPrefix(string FolderName)
		{
			// Names shorter than four characters are kept, so "01-" alone is never reduced to an
			// empty string. "01-Intro" becomes "Intro".
			if (FolderName.Length < 4)
				return FolderName;
			if (IsDigit(FolderName[0]) && IsDigit(FolderName[1]) && FolderName[2] == '-')
				return FolderName.Substring(3);
			return FolderName;
		}

		/// <summary>
		/// Accepts ASCII 0–9 only, unlike char.IsDigit.
		/// </summary>
		public static bool IsDigit(char c)
		{
			return ((c >= '0') && (c <= '9'));
		}

		public static string GetHebrewNumber(string sNo)
		{
			if (Globals.Language != "HEBREW" && Globals.Language != "YIDDISH")
				return sNo;
			int iNo;
			// If parsing fails, iNo stays 0, so the result is "000".
			int.TryParse(sNo, out iNo);
			return GetHebrewNumber(iNo);
		}

		/// <summary>
		/// Covers 1–199, because after the 100 step the tens index reaches at most 7. For example,
		/// 124 becomes "ק" plus "כ" plus units[3] "ד", giving "קכד". Values below 20 come straight
		/// from the units table, which already holds the 15 and 16 forms.
		/// </summary>
		public static string GetHebrewNumber(int No)
		{
			if (No <= 0)
				return "000";
			string[] units = { "א", "ב", "ג", "ד", "ה", "ו", "ז", "ח", "ט", "י", "יא", "יב", "יג", "יד", "טו", "טז", "יז", "יח", "יט", };
			string[] tens = { "כ", "ל", "מ", "נ", "ס", "ע", "פ", "צ", };
			string Result = "";
			if (No == 100)
				return "ק";
			if (No > 100)
			{
				Result = "ק";
				No -= 100;
			}

			int rem;
			int num = Math.DivRem(No, 10, out rem);

			if (num >= 2)
			{
				Result += tens[num - 2];
				if (rem != 0)
					Result += units[rem - 1];
			}			
			else
				Result += units[No-1];

			return Result;
		}

		/// <summary>
		/// Returns true when the folder is absent, and false only after logging a failed recursive
		/// delete.
		/// </summary>
		public static bool ClearFolder(string Folder)
		{
			try
			{
				if (Directory.Exists(Folder))
					Directory.Delete(Folder, true);
			}
			catch (Exception ex)
			{
				Logger.WriteLogLine("Clear Folder", ex);
				return false;
			}
			return true;
		}
		public static Thread WaitFormThread = null;

		public static void WaitFormThreadFunc()
		{
		}

		internal static string ConvertToUnicode(string Str)
		{
			byte[] UTF8Bytes = Encoding.UTF8.GetBytes(Str);
			for (int i = 0; i < UTF8Bytes.Length; i++)
			{
				// A 195 lead byte becomes 215 and its following byte is lowered by 16. The i++
				// skips that following byte so it is not tested again.
				if (UTF8Bytes[i] == 195)
				{
					UTF8Bytes[i++] = 215;
					UTF8Bytes[i] = (byte)(UTF8Bytes[i] - 16);
				}
			}
			return Encoding.UTF8.GetString(UTF8Bytes);
		}

        public static string GetStatusDescription(DownloadStatus status)
        {
            // Only Copying and Downloading are translated. Every other status shows its enum name.
            switch (status)
            {
                case DownloadStatus.Copying:
                    return StringTranslator.TranslateString("Copy");

                case DownloadStatus.Downloading:
                    return StringTranslator.TranslateString("Download");

                default:
                    return status.ToString();
            }
        }
	}
}
