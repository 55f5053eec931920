/*
 * Formats one double or int with a C-style format string by calling the C runtime's sprintf
 * through P/Invoke, then returns the text written into a StringBuilder.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace SolvoDex
{
    public class Printf
    {

        #region Unmanaged Code for Sprintf parsing
        [DllImport("msvcr70.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int sprintf(StringBuilder so, String sf, double val);

        [DllImport("msvcr70.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int sprintf(StringBuilder so, String sf, int val);
        #endregion


        public static string f(String sf, double val)
        {
            // The builder serves as the native output buffer, with both capacity and maximum
            // capacity set to 256 characters.
            StringBuilder so = new StringBuilder(256, 256);
            sprintf(so, sf, val);
            return so.ToString();
        }

        public static string i(String sf, int val)
        {
            // Same buffer setup as f; only the value's type differs.
            StringBuilder so = new StringBuilder(256, 256);
            sprintf(so, sf, val);
            return so.ToString();
        }


    }
}
