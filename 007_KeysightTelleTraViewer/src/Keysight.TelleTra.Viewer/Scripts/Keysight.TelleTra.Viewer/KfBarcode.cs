/*
 * Parses a scanned barcode URL into connection settings: host address, user, password and its
 * salted flag, a link-mode flag and an app value. parseBarcode first matches the URL against a
 * fixed web prefix built from pathCode and versionCode. If that fails, it tries the same path
 * under customScheme. The text after the matched prefix is a list of '*'-separated fields, and
 * each field's first character selects the setting. Any failure while decoding is logged and
 * yields null.
 */
using Keysight.CommunicationsFabric.Protocol;
using System;
using System.Net;
using System.Text.RegularExpressions;

namespace Keysight.TelleTra.Viewer
{
    public class KfBarcode
    {
        private static Logger log = LogManager.GetLogger("KfBarcode");
        private static Regex ip4Re = new Regex(@"[0-9]+\.[0-9]+\.[0-9]+\.[0-9]+");
        public bool useMLink = false;
        public string host = null;
        public string user = null;
        
        public string Password
        {
            get;
            set;
        }
        public bool isSalted = false;

        public string mApp = null;
        

        public KfBarcode()
        {
        }

        /// <summary>
        /// Returns null when barcodeUrl is null, when neither prefix matches, or when any field
        /// throws during decoding. Otherwise it returns a barcode with only the fields that were
        /// present set. Prefix comparison ignores case.
        /// </summary>
        public static KfBarcode parseBarcode(string customScheme, string pathCode, string versionCode, string barcodeUrl)
        {
            KfBarcode barcode = null;

            try
            {
                if (barcodeUrl != null)
                {
                    var str1 = pathCode + "?" + versionCode + "=";
                    var str2 = "http://scanner.example/" + str1;

                    if (!barcodeUrl.StartsWith(str2, StringComparison.OrdinalIgnoreCase))
                    {
                        str2 = null;
                    }

                    if (str2 == null && customScheme != null)
                    {
                        // The custom-scheme form uses a single slash after the colon. For example,
                        // with scheme "kf", pathCode "s" and versionCode "v", the prefix is
                        // "kf:/s?v=".
                        str2 = customScheme + ":/" + str1;
                        if (!barcodeUrl.StartsWith(str2, StringComparison.OrdinalIgnoreCase))
                        {
                            str2 = null;
                        }


                    }

                    if (str2 != null)
                    {
                        // Example: the remainder "m1*uadmin*aX" yields useMLink true, user "admin"
                        // and mApp "X". An empty field, as from "**", makes prop[0] throw, and the
                        // catch turns that into a null result. Unknown type letters are ignored,
                        // and a repeated letter overwrites the earlier value.
                        var properties = barcodeUrl.Substring(str2.Length).Split('*');

                        barcode = new KfBarcode();
                        foreach (var prop in properties)
                        {
                            var type = prop[0];
                            var value = prop.Substring(1);
                            switch (type)
                            {
                                case 'm':

                                    // Any value other than exactly "0", including an empty one,
                                    // turns the flag on.
                                    barcode.useMLink = !"0".Equals(value);
                                    break;
                                case 'h':
                                    // Restores the Base64 padding stripped from the field: a
                                    // length of 6 becomes 6 + (4-2)%4 = 8, and a length already a
                                    // multiple of 4 gets none. Four decoded bytes produce an IPv4
                                    // address. A byte count that IPAddress rejects throws, and the
                                    // whole result becomes null.
                                    var ip4Data = Convert.FromBase64String(value.PadRight(value.Length + (4 - value.Length % 4) % 4, '='));

                                    barcode.host = new IPAddress(ip4Data).ToString();
                                    break;
                                case 'u':
                                    barcode.user = value;
                                    break;
                                case 'p':
                                    // The password is kept as padded Base64 text and is not
                                    // decoded. 'p' marks it salted and 'q' unsalted, so whichever
                                    // of the two comes last decides both Password and isSalted.
                                    value = value.PadRight(value.Length + (4 - value.Length % 4) % 4, '=');
                                    barcode.Password = value;
                                    barcode.isSalted = true;

                                    break;
                                case 'q':
                                    value = value.PadRight(value.Length + (4 - value.Length % 4) % 4, '=');
                                    barcode.Password = value;
                                    barcode.isSalted = false;
                                    break;
                                case 'a':
                                    barcode.mApp = value;
                                    break;
                            }

                        }
                    }
                }
            }
            catch (Exception e)
            {
                log.Warn("Error parsing barcode: " + e.ToString());
                barcode = null;
            }
            return barcode;
        }
    }
}
