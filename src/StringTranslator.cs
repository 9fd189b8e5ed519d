/*
 * Passes a string to Globals.MyMain.GetString and returns its result. The one-argument overload
 * calls the two-argument one with true, so both overloads do the same lookup.
 */
using System.Windows.Forms;

namespace ZalveNia
{
  public static class StringTranslator
  {
    //==========================================================================
    public static string TranslateString( string str)
    {
      return TranslateString(str, true);
    }
    //==========================================================================
    public static string TranslateString(string str, bool all)
    {
      return Globals.MyMain.GetString( str);
    }
    //==========================================================================

  }
}
